using System;
using System.Windows.Controls;
using System.Windows.Threading;

namespace TaldeBex.POS
{
    /// <summary>
    /// A text box that collects a scanned code and raises DelayedTextChanged once the typing pauses,
    /// when it holds text.
    /// </summary>
    public class TimedTextBox : TextBox
    {
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(300) };
        private bool resetting;

        public event EventHandler DelayedTextChanged;

        public TimedTextBox()
        {
            timer.Tick += Timer_Tick;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (resetting) return;
            timer.Stop();
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            if (!string.IsNullOrEmpty(Text)) DelayedTextChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Empties the box without raising DelayedTextChanged.
        /// </summary>
        public void Reset()
        {
            timer.Stop();
            resetting = true;
            Text = "";
            resetting = false;
        }
    }
}
