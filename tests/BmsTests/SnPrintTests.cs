/*
 * Checks serial-number printing from end to end. Pressing the print button must show a barcode
 * that decodes to the SN reported by the program's stBMS object. The print jobs must come out as
 * two PDF files, and the text of each must name the Bluetooth device.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class SnPrintTests
    {
        [Fact]
        public void PrintSnShowsTheSnBarcodeAndPrintsTheBluetoothName()
        {
            // The default printer is CUPS-PDF (.ci/run sets it up); it writes each job to ~/PDF.
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // A PDF counts only if it was written after this moment; the one-second margin still
            // counts a file stamped in the same second the test began.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    Ui.Press(form, "button7_printSN");
                    // The image is copied on the UI thread, and the decoder then reads the copy on
                    // the test thread.
                    Bitmap barcode = Ui.Run(() => new Bitmap(Ui.Get<PictureBox>(form, "pictureBox1_printSN").Image));
                    Assert.Equal(Ui.Run(() => (string)Ui.Call(Ui.Get<object>(form, "stBMS"), "getNewCodeSn")),
                        new ZXing.BarcodeReader().Decode(barcode)?.Text);
                });
            }
            Func<string[]> printed = () => Directory.Exists(pdfs)
                ? Directory.GetFiles(pdfs, "*.pdf").Where(f => File.GetLastWriteTime(f) > start).ToArray() : new string[0];
            // Polls for both jobs for up to 300 × 100 ms, which is 30 seconds.
            for (int i = 0; i < 300 && printed().Length < 2; i++) System.Threading.Thread.Sleep(100);
            Assert.Equal(2, printed().Length);
            // CUPS-PDF creates each file before it has written it; its text is read once it is there.
            Func<string, string> text = pdf =>
            {
                var gs = Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                return gs.StandardOutput.ReadToEnd();
            };
            foreach (string pdf in printed())
            {
                // Retries pdftotext up to 50 times, 100 ms apart, while it returns no text.
                for (int i = 0; i < 50 && text(pdf).Trim() == ""; i++) System.Threading.Thread.Sleep(100);
                Assert.Contains("Bluetooth: BMS01", text(pdf));
            }
        }
    }
}
