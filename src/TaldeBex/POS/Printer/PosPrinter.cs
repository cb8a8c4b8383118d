/*
 * Prints receipts and a test page on the Windows printer named in AppData, first opening the cash
 * drawer with a raw byte command sent through RawPrinterHelper. Each public print method builds a
 * PrintDocument whose PrintPage handler draws with GDI+. PrintReceipt hands its receipt to the
 * handler through the receipt field, which it sets before calling Print. Drawing runs top to
 * bottom in a 270-unit column: each item moves a running y position down by its measured height.
 * When no printer is named, the print and drawer methods return at once.
 */
using TaldeBex.POS.Models;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;


namespace TaldeBex.POS.Printer
{
   public class PosPrinter
    {
        /// <summary>
        /// Printer name as the spooler knows it; when null or empty, the public print methods, the
        /// drawer command and both page handlers do nothing.
        /// </summary>
        private readonly string selectedPrinter;
        /// <summary>
        /// Raw bytes sent to open the drawer, used as they stand unless a TillCommand replaces them
        /// in the constructor.
        /// </summary>
        private byte[] codeOpenCashDrawer = new byte[] { 27, 112, 48, 55, 121 };
        /// <summary>
        /// Passed from PrintReceipt(Receipt) to the PrintPage handler, which reads it while
        /// document.Print() runs; it stays set afterwards.
        /// </summary>
        private Receipt receipt;
        
        public PosPrinter(AppData appData)
        {
            selectedPrinter = appData.PosPrinter;
            if (!string.IsNullOrWhiteSpace(appData.TillCommand))
            {
                // TillCommand is read as comma-separated decimal byte values, and empty entries
                // are dropped: "1,2,,3" gives {1, 2, 3}. A value that is not a whole number from 0
                // to 255 makes byte.Parse throw, so the constructor throws too.
                codeOpenCashDrawer = appData.TillCommand.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(byte.Parse).ToArray();
            }
        }

        public void PrintTestPage()
        {
            if (string.IsNullOrEmpty(selectedPrinter))
            {
                return;
            }

            OpenCashDrawer();

            PrintDocument document = new PrintDocument { DocumentName = "Test Page" };

            document.PrintPage += PrintTestPage;
            // StandardPrintController sends the job without the progress dialog that PrintDocument
            // shows by default.
            document.PrintController = new StandardPrintController();
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = selectedPrinter;
            document.PrinterSettings = ps;
            // Print runs synchronously and raises PrintPage once, since the handler never sets
            // HasMorePages.
            document.Print();
        }

        private void OpenCashDrawer()
        {
            if (string.IsNullOrEmpty(selectedPrinter))
            {
                return;
            }

            // SendBytesToPrinter reads from unmanaged memory, so the bytes are copied into a block
            // that is freed after the raw job is sent.
            IntPtr p = Marshal.AllocCoTaskMem(codeOpenCashDrawer.Length);
            Marshal.Copy(codeOpenCashDrawer, 0, p, codeOpenCashDrawer.Length);
            RawPrinterHelper.SendBytesToPrinter(selectedPrinter, p, codeOpenCashDrawer.Length);
            Marshal.FreeCoTaskMem(p);
        }

        private void PrintTestPage(object sender, PrintPageEventArgs e)
        {
            if (string.IsNullOrEmpty(selectedPrinter))
            {
                return;
            }

            float leftMargin = 10;
            float yPos = 5;
            float contentWidth = 270;
            // A zero layout height lets DrawString wrap text at the column width without cutting
            // it off at the bottom.
            float contentHeight = 0;

            Font titleFont = new Font("Arial", 12, FontStyle.Bold);
            Font headerFont = new Font("Arial", 10, FontStyle.Regular);
            Font receiptFont = new Font("Courier New", 10, FontStyle.Regular);

            SolidBrush drawBrush = new SolidBrush(Color.Black);

            StringFormat title = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat alignLeft = new StringFormat { Alignment = StringAlignment.Near };
            StringFormat alignRight = new StringFormat { Alignment = StringAlignment.Far };

            string printContent;
            printContent = "Test print";
            e.Graphics.DrawString(printContent, titleFont, drawBrush, new RectangleF(leftMargin, yPos, contentWidth, contentHeight), title);
            yPos += e.Graphics.MeasureString(printContent, titleFont).Height;

            printContent = "  ";
            e.Graphics.DrawString(printContent, titleFont, drawBrush, new RectangleF(leftMargin, yPos, contentWidth, contentHeight), title);
            yPos += e.Graphics.MeasureString(printContent, titleFont).Height;


            printContent = "123456789012345678901234567890123abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            e.Graphics.DrawString(printContent, receiptFont, drawBrush, new RectangleF(leftMargin, yPos, contentWidth, contentHeight), alignLeft);
            yPos += e.Graphics.MeasureString(printContent, receiptFont).Height;
        }

        /// <summary>
        /// Draws the image at y and returns the position 10 units below it. A narrower image keeps
        /// its size and is centred: a width of 200 in a maxWidth of 270 gives an offset of 35. A
        /// wider image is scaled to maxWidth with its proportions kept: 540 by 300 gives a scale of
        /// 0.5, a 270 by 150 image and a return of y + 160.
        /// </summary>
        private static float PrintImage(PrintPageEventArgs e, Bitmap image, float maxWidth, float x, float y)
        {
            float offsetToCenter = 0;
            float imageWidth = image.Width;
            float imageHeight = image.Height;
            if (maxWidth > imageWidth)
            {
                offsetToCenter = (maxWidth - imageWidth) / 2f;
            }
            else if (imageWidth > maxWidth)
            {
                decimal scale = (decimal)maxWidth / image.Width;
                // Scaled sizes are cut to whole numbers: 400 by 301 at a scale of 0.675 becomes
                // 270 by 203.
                imageWidth = (int)(image.Width * scale);
                imageHeight = (int)(image.Height * scale);
            }
            e.Graphics.DrawImage(image, new RectangleF(x + offsetToCenter, y, imageWidth, imageHeight));


            y = y + imageHeight + 10;

            return y;
        }

        public void PrintReceipt(Receipt receipt)
        {
            if (string.IsNullOrEmpty(selectedPrinter))
            {
                return;
            }
            // Stored for the PrintPage handler, which document.Print() below raises and which
            // reads this field.
            this.receipt = receipt;

            // The drawer command goes out before the job is queued, so the drawer opens even if
            // printing then fails.
            OpenCashDrawer();

            PrintDocument document = new PrintDocument { DocumentName = "Receipt" };

            document.PrintPage += PrintReceipt;
            document.PrintController = new StandardPrintController();
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = selectedPrinter;
            document.PrinterSettings = ps;
            document.Print();
        }

        private void PrintReceipt(object sender, PrintPageEventArgs e)
        {
            if (string.IsNullOrEmpty(selectedPrinter))
            {
                return;
            }
            float leftMargin = 10;
            float yPos = 5;
            float contentWidth = 270;
            float contentHeight = 0;

            using Font titleFont = new Font("Arial", 12, FontStyle.Bold);
            using Font headerFont = new Font("Arial", 10, FontStyle.Regular);
            using Font receiptFont = new Font("Courier New", 10, FontStyle.Regular);

            using SolidBrush drawBrush = new SolidBrush(Color.Black);

            using StringFormat title = new StringFormat { Alignment = StringAlignment.Center };
            using StringFormat alignLeft = new StringFormat { Alignment = StringAlignment.Near };
            using StringFormat alignRight = new StringFormat { Alignment = StringAlignment.Far };

            // A logo URL, when set, is downloaded and drawn first. A failure to download, decode
            // or draw it is swallowed, so nothing is drawn and yPos is unchanged.
            if (receipt.Logo != null)
            {
                try
                {
                    using var logo = getBitmapFromURL(receipt.Logo);

                    yPos = PrintImage(e, logo, contentWidth, leftMargin, yPos);
                }
                catch
                {
                    // failed to print
                }

            }

            // Items are drawn in list order on one page; an item whose type is not Image, Title or
            // Text draws nothing.
            foreach (var item in receipt.ReceiptItems)
            {
                switch (item.Type)
                {
                    case ReceiptItemType.Image:
                        try
                        {
                            // Content holds the image URL; if it cannot be fetched or decoded, the
                            // catch prints the URL with a notice in its place.
                            using var image = getBitmapFromURL(item.Content);

                            yPos = PrintImage(e, image, contentWidth, leftMargin, yPos);
                        }
                        catch
                        {
                            // Image error
                            e.Graphics.DrawString(item.Content + " cannot be found", receiptFont, drawBrush, new RectangleF(leftMargin, yPos, contentWidth, contentHeight), title);
                            // Measuring at the column width gives the height of every wrapped
                            // line, so the next item starts below the whole message.
                            yPos += e.Graphics.MeasureString(item.Content + " cannot be found", receiptFont, (int)contentWidth).Height;
                        }


                        break;
                    case ReceiptItemType.Title:
                        e.Graphics.DrawString(item.Content, titleFont, drawBrush, new RectangleF(leftMargin, yPos, contentWidth, contentHeight), title);
                        yPos += e.Graphics.MeasureString(item.Content, titleFont, (int)contentWidth).Height;
                        break;
                    case ReceiptItemType.Text:
                        e.Graphics.DrawString(item.Content, receiptFont, drawBrush, new RectangleF(leftMargin, yPos, contentWidth, contentHeight), alignLeft);
                        yPos += e.Graphics.MeasureString(item.Content, receiptFont, (int)contentWidth).Height;
                        break;
                }
            }
        }

        /// <summary>
        /// Fetches src with WebRequest and decodes it, throwing on a failed request or on data that
        /// is not an image; the caller owns and disposes the result.
        /// </summary>
        public static Bitmap getBitmapFromURL(string src)
        {
            WebRequest webRequest = WebRequest.Create(src);
            using WebResponse webResponse = webRequest.GetResponse();
            using Stream stream = webResponse.GetResponseStream();
            using Bitmap downloaded = new Bitmap(stream);
            // A Bitmap built from a stream needs that stream for its lifetime, so the image is
            // copied into a new Bitmap that outlives the disposed response and stream.
            return new Bitmap(downloaded);
        }
    }    
}
