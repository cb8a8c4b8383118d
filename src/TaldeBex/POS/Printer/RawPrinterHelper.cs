/*
 * Calls the Windows spooler functions in winspool.drv in the order they require: open the printer
 * by name, start a document of data type RAW so the spooler passes the bytes on without rendering
 * them, then start a page and write. After that it ends the page and the document and closes the
 * printer. Each step runs only if the one before it succeeded.
 */
using System;
using System.Runtime.InteropServices;

namespace TaldeBex.POS.Printer
{
    /// <summary>
    /// Sends bytes to a printer as they are (a RAW print job), for printer commands such as the one
    /// that opens the cash drawer.
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Mirrors the spooler's DOC_INFO_1 structure, three wide-string pointers in this order; a
        /// null OutputFile sends the job to the printer rather than to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DocInfo
        {
            public string DocName;
            public string OutputFile;
            public string DataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr printer);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr printer, int level, [In] DocInfo docInfo);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr printer, IntPtr bytes, int count, out int written);

        /// <summary>
        /// Writes count bytes from unmanaged memory to the named printer. True when all were written.
        /// </summary>
        public static bool SendBytesToPrinter(string printerName, IntPtr bytes, int count)
        {
            if (!OpenPrinter(printerName, out var printer, IntPtr.Zero)) return false;

            var written = 0;
            try
            {
                if (StartDocPrinter(printer, 1, new DocInfo { DocName = "Raw Document", DataType = "RAW" }))
                {
                    if (StartPagePrinter(printer))
                    {
                        WritePrinter(printer, bytes, count, out written);
                        EndPagePrinter(printer);
                    }
                    EndDocPrinter(printer);
                }
            }
            finally
            {
                // The handle is closed in finally, so it is released even when a spooler call
                // throws.
                ClosePrinter(printer);
            }
            // True only when WritePrinter reported every byte written; the results of ending the
            // page and the document are not checked.
            return written == count;
        }
    }
}
