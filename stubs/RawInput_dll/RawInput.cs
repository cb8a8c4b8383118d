// Stand-in for the RawInput_dll keyboard raw-input library (a device). It reads no keyboards, so
// KeyPressed is never raised; with no BarcodeDeviceId set the main window takes scanner keys from
// its own KeyDown instead.
using System;

namespace RawInput_dll
{
    public class KeyPressEvent
    {
        public string DeviceName { get; set; }
        public string KeyPressState { get; set; }
        public int VKey { get; set; }
    }

    public class RawInputEventArg : EventArgs
    {
        public KeyPressEvent KeyPressEvent { get; set; }
    }

    public class RawInput
    {
        public RawInput(IntPtr handle, bool captureOnlyIfTopMostWindow)
        {
            // No device is opened for the window.
        }

        public event EventHandler<RawInputEventArg> KeyPressed;

        public void AddMessageFilter()
        {
            // No window messages are read.
        }
    }
}
