/*
 * Shows the terminal settings in boxes and writes them back into the AppData object the window was
 * given. The constructor fills the boxes from that object, and ApplyBoxes copies them back,
 * turning empty text into null and unparsable numbers into null. Saving applies the boxes, writes
 * the file and closes. A test print applies them without writing the file, yet the shared object
 * keeps the new values afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Notifications.Wpf.Core;
using TaldeBex.POS.Printer;

namespace TaldeBex.POS
{
    /// <summary>
    /// The settings window (F12). It edits the window's shared AppData; an empty box means the
    /// setting is not set.
    /// </summary>
    public partial class Config : Window
    {
        private readonly AppData appData;

        public Config(AppData appData)
        {
            this.appData = appData;
            InitializeComponent();

            gateComPortBox.Text = appData.GateComPort;
            gateCommandBox.Text = appData.GateCommand;
            posPrinterBox.Text = appData.PosPrinter;
            tillCommandBox.Text = appData.TillCommand;
            barcodeDeviceIdBox.Text = appData.BarcodeDeviceId;
            net2UrlBox.Text = appData.Net2Url;
            net2UsernameBox.Text = appData.Net2Username;
            net2PasswordBox.Password = appData.Net2Password;
            net2DoorIdBox.Text = appData.Net2DoorId?.ToString();
            net2DoorTimeBox.Text = appData.Net2DoorTime?.ToString();
            net2AccessLevelBox.Text = appData.Net2AccessLevel?.ToString();
            net2PinLengthBox.Text = appData.Net2PinLength?.ToString();
            net2PinTypeBox.ItemsSource = Enum.GetValues(typeof(PinType));
            net2PinTypeBox.SelectedItem = appData.Net2PinType;
        }

        /// <summary>
        /// Maps an empty or null box to null, so an unset setting is stored as null rather than "".
        /// Whitespace is not trimmed, so " " is kept as it is.
        /// </summary>
        private static string Text(string text)
        {
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>
        /// Any text that int.TryParse rejects gives null. "15" and " 15 " both give 15, but "1.5"
        /// or "abc" gives null, which clears the setting.
        /// </summary>
        private static int? Number(TextBox box)
        {
            return int.TryParse(box.Text, out var number) ? number : null;
        }

        /// <summary>
        /// Net2DepartmentId, the tokens and the terminal id have no box here, so their loaded
        /// values pass through untouched.
        /// </summary>
        private void ApplyBoxes()
        {
            appData.GateComPort = Text(gateComPortBox.Text);
            appData.GateCommand = Text(gateCommandBox.Text);
            appData.PosPrinter = Text(posPrinterBox.Text);
            appData.TillCommand = Text(tillCommandBox.Text);
            appData.BarcodeDeviceId = Text(barcodeDeviceIdBox.Text);
            appData.Net2Url = Text(net2UrlBox.Text);
            appData.Net2Username = Text(net2UsernameBox.Text);
            appData.Net2Password = Text(net2PasswordBox.Password);
            appData.Net2DoorId = Number(net2DoorIdBox);
            appData.Net2DoorTime = Number(net2DoorTimeBox);
            appData.Net2AccessLevel = Number(net2AccessLevelBox);
            appData.Net2PinLength = Number(net2PinLengthBox);
            appData.Net2PinType = (PinType)net2PinTypeBox.SelectedItem;
        }

        private void saveButton_Click(object sender, RoutedEventArgs e)
        {
            ApplyBoxes();
            // The boxes must be applied first, or the file would get the values from before the
            // edit.
            AppData.Save(appData);
            Close();
        }

        private void testPrintButton_Click(object sender, RoutedEventArgs e)
        {
            ApplyBoxes();
            try
            {
                new PosPrinter(appData).PrintTestPage();
            }
            catch (Exception ex)
            {
                AppData.Log("Test print failed: " + ex.Message);
                _ = MainWindow.Notification(NotificationType.Error, "Test print failed", ex.Message);
            }
        }
    }
}
