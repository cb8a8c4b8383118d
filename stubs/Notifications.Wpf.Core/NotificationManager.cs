// Stand-in for the Notifications.Wpf.Core toast library, which no package source here serves.
// It shows each toast as a small window in the bottom right corner of the screen that takes no
// focus (scans keep going to the main window) and closes itself after a few seconds.
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Notifications.Wpf.Core
{
    public enum NotificationType
    {
        Information,
        Success,
        Error
    }

    public class NotificationContent
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public NotificationType Type { get; set; }
    }

    public class NotificationManager
    {
        private static readonly TimeSpan shownFor = TimeSpan.FromSeconds(5);
        private readonly Dispatcher dispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;

        /// <summary>
        /// Shows the toast on the UI thread; callable from any thread. Completes once it is shown.
        /// </summary>
        public Task ShowAsync(NotificationContent content)
        {
            return dispatcher.InvokeAsync(() => Show(content)).Task;
        }

        private static void Show(NotificationContent content)
        {
            var colour = content.Type switch
            {
                NotificationType.Success => Color.FromRgb(0x2E, 0x7D, 0x32),
                NotificationType.Error => Color.FromRgb(0xC6, 0x28, 0x28),
                _ => Color.FromRgb(0x15, 0x65, 0xC0)
            };
            var text = new StackPanel { Margin = new Thickness(12) };
            text.Children.Add(new TextBlock { Text = content.Title, FontWeight = FontWeights.Bold, Foreground = Brushes.White, TextWrapping = TextWrapping.Wrap });
            text.Children.Add(new TextBlock { Text = content.Message, Foreground = Brushes.White, TextWrapping = TextWrapping.Wrap });

            var toast = new Window
            {
                Content = text,
                Width = 320,
                SizeToContent = SizeToContent.Height,
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                Background = new SolidColorBrush(colour),
                Topmost = true,
                ShowInTaskbar = false,
                ShowActivated = false,
                Focusable = false,
                WindowStartupLocation = WindowStartupLocation.Manual
            };
            toast.Loaded += (s, e) =>
            {
                var area = SystemParameters.WorkArea;
                toast.Left = area.Right - toast.ActualWidth - 10;
                toast.Top = area.Bottom - toast.ActualHeight - 10;
            };
            toast.Show();

            var timer = new DispatcherTimer { Interval = shownFor };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                toast.Close();
            };
            timer.Start();
        }
    }
}
