/*
 * Sends calibration values and a serial number to the BMS over the serial link, and builds barcode
 * and text bitmaps for label printing. Each send handler first checks that the port is open and
 * that the device has answered on RS485, then validates its input and disables its own button. It
 * pauses the polling thread around scommWriteDataAndCheckReturn, logs success or timeout, resumes
 * the thread and re-enables the button. Calibration values travel as two bytes, low byte first.
 * The gains are rescaled from the live reading and current gain held in stBMS.
 */
using System;
using System.Configuration;//应用于App.config里添加配置信息
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Text;



namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends the typed integer unscaled as a 16-bit value with command 0x83. For example, -5
        /// becomes 0xFFFB and is sent as bytes [0xFB, 0xFF].
        /// </summary>
        private void coff__button12_Click(object sender, EventArgs e)
        {
            if ((this.Comm.IsOpen != true) || (this.stBMS.isRs485Ack != true))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            int i = 0;
            Int16 temp = 0;
            byte[] sCalibrationCommParams = new byte[2];

            // The offset is taken as an integer without scaling. Text that is not an integer in
            // -32768..32767 is refused.
            if (!Int32.TryParse(coff_textBox6.Text, out i) || i < Int16.MinValue || i > Int16.MaxValue)
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            coff__button12.Enabled = false;
            temp = Convert.ToInt16(i);
            // Masking with 0xFF keeps each byte in 0..255 even for negative values, so
            // Convert.ToByte cannot overflow. The low byte goes in index 0.
            sCalibrationCommParams[1] = (Convert.ToByte((temp >> 8) & 0xFF));
            sCalibrationCommParams[0] = (Convert.ToByte((temp >> 0) & 0xFF));


            if (this.RequestBMSResponseDataInfThread.IsAlive == true)
            {
                // Suspending the polling thread pauses its requests while this write waits for a
                // reply. DoEvents lets the form handle pending messages first.
                this.RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            print_MinotiaMPage_log(strSet + label320.Text + ": " + i.ToString());
             // The boolean result only selects which log line is written. The same cleanup follows
             // in both cases.
             if (true == scommWriteDataAndCheckReturn(this.ID, 0x83, sCalibrationCommParams, 1
                 , 30))
            {
                print_MinotiaMPage_log(strSetSuc);
            }
            else
            {
                print_MinotiaMPage_log(strSetTimeout);
            }
            print_MinotiaMPage_line();
            // Resume runs on both the success and the timeout path, so polling restarts whatever
            // the outcome.
            this.RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            coff__button12.Enabled = true;
        }

        /// <summary>
        /// Turns a typed reading into a new gain by scaling curtCaliGain2 by the ratio of the typed
        /// value to the measured stBMS.sysVol, then sends it with command 0x84.
        /// </summary>
        private void vcbutton9_Click(object sender, EventArgs e)
        {
            if ((this.Comm.IsOpen != true) || (this.stBMS.isRs485Ack != true))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            int i = 0;
            Int16 temp = 0;
            byte[] sCalibrationCommParams = new byte[2];

            // The text is scaled by 1000 and rounded to int. Text that is not a number in range is
            // refused.
            double dValue;
            // NaN and infinity fail the range comparison and are refused, as is any value whose
            // thousandfold exceeds the int range.
            if (!double.TryParse(vctextBox1.Text, out dValue) || !(Math.Abs(dValue * 1000) < Int32.MaxValue))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            i = (int)Math.Round(dValue * 1000);
            // Refuses the value when the live reading is zero, or the scaled input is below 100
            // (under 0.1 as typed). It also refuses it when either value is more than five times
            // the other, or when they differ in sign. This keeps the ratio below near 1 within a
            // factor of 5.
            if ((stBMS.sysVol == 0) || Math.Abs(i) < 100 || Math.Abs(stBMS.sysVol) * 5 < Math.Abs(i)
                || Math.Abs(stBMS.sysVol) > Math.Abs(i) * 5 || ((long)(stBMS.sysVol * i) < 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            vcbutton9.Enabled = false;
            // Integer arithmetic truncates the result. For example, typing 52.0 gives i = 52000;
            // with sysVol 51000 and curtCaliGain2 1000, the new gain is 1000*52000/51000 = 1019.
            i = stBMS.curtCaliGain2 * i / (int)stBMS.sysVol;
            temp = Convert.ToInt16(i);
            sCalibrationCommParams[1] = (Convert.ToByte((temp >> 8) & 0xFF));
            sCalibrationCommParams[0] = (Convert.ToByte((temp >> 0) & 0xFF));


            if (this.RequestBMSResponseDataInfThread.IsAlive == true)
            {
                this.RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_MinotiaMPage_log(strSet + label321.Text + ": " + i.ToString());
           if (true == scommWriteDataAndCheckReturn(this.ID, 0x84, sCalibrationCommParams, 1
               , 30))
            {
                print_MinotiaMPage_log(strSetSuc);
            }
            else
            {
                print_MinotiaMPage_log(strSetTimeout);
            }

            print_MinotiaMPage_line();
            this.RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            vcbutton9.Enabled = true;
        }

        /// <summary>
        /// Same flow as the handler above, but for curtCaliGain1 against stBMS.sysCurt, with input
        /// scaled by 100 and command 0x82.
        /// </summary>
        private void ccgain_button7_Click(object sender, EventArgs e)
        {
            if ((this.Comm.IsOpen != true) || (this.stBMS.isRs485Ack != true))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            int i = 0;
            Int16 temp = 0;
            byte[] sCalibrationCommParams = new byte[2];

            double dValue;
            if (!double.TryParse(ctextBox3.Text, out dValue) || !(Math.Abs(dValue * 100) < Int32.MaxValue))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            i = (int)Math.Round(dValue * 100);
            // Since the input is scaled by 100, anything below 1.00 as typed fails the 100
            // minimum. A reading of 1000 accepts scaled inputs from 200 to 5000 of the same sign.
            if ((stBMS.sysCurt == 0) || Math.Abs(i) < 100 || Math.Abs(stBMS.sysCurt) * 5 < Math.Abs(i)
                || Math.Abs(stBMS.sysCurt) > Math.Abs(i) * 5 || (stBMS.sysCurt * i < 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            ccgain_button7.Enabled = false;
            // For example, typing 10.5 gives i = 1050; with sysCurt 1000 and curtCaliGain1 1000,
            // the gain sent is 1050.
            i = stBMS.curtCaliGain1 * i / (int)stBMS.sysCurt;
            temp = Convert.ToInt16(i);
            sCalibrationCommParams[1] = (Convert.ToByte((temp >> 8) & 0xFF));
            sCalibrationCommParams[0] = (Convert.ToByte((temp >> 0) & 0xFF));


            if (this.RequestBMSResponseDataInfThread.IsAlive == true)
            {
                this.RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_MinotiaMPage_log(strSet + label323.Text + ": " + i.ToString());
           if (true == scommWriteDataAndCheckReturn(this.ID, 0x82, sCalibrationCommParams, 1
               , 30))
            {
                print_MinotiaMPage_log(strSetSuc);
            }
            else
            {
                print_MinotiaMPage_log(strSetTimeout);
            }
            print_MinotiaMPage_line();
            this.RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            ccgain_button7.Enabled = true;
        }

        /// <summary>
        /// Writes a custom serial number with command 0xFA and logs to the upgrade-test page
        /// instead of the calibration page. It is refused when swCfgVer is below 5.
        /// </summary>
        private void custionSN_button7_Click(object sender, EventArgs e)
        {
            if ((this.Comm.IsOpen != true) || (this.stBMS.isRs485Ack != true))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            if (stBMS.swCfgVer < 5)
            {
                MessageBox.Show(strNoSupport);
                return;
            }


            // The required length depends on the protocol id: 16 characters for id 3, 14 for id
            // 25. Any other protocol is refused outright.
            if (3 == stBMS.rs485ProtocolId)
            {
                if (16 != customSN_textBox1.Text.Length)
                {
                    MessageBox.Show(strInputInvild);
                    return;
                }
            }
            else if (25 == stBMS.rs485ProtocolId)
            {
                if (14 != customSN_textBox1.Text.Length)
                {
                    MessageBox.Show(strInputInvild);
                    return;
                }
            }
            else
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            custionSN_button7.Enabled = false;


            if (this.RequestBMSResponseDataInfThread.IsAlive == true)
            {
                this.RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            // GetBytes replaces the 26-byte array, so the payload length equals the encoded text
            // length, not 26. The length check above counts characters; with the system default
            // encoding, non-ASCII characters can yield more bytes than characters.
            byte[] name = new byte[26];
            name = System.Text.Encoding.Default.GetBytes(customSN_textBox1.Text);

            print_upgTestPage_log(strSet + label294.Text + ": " + customSN_textBox1.Text);
            if (true == scommWriteDataAndCheckReturn(this.ID, 0xFA, name, 1
                , 30))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();
            this.RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            custionSN_button7.Enabled = true;

        }

        /// <summary>
        /// Returns a new white bitmap enlarged by the margin on every side, with the source drawn
        /// centred; the source bitmap is left unchanged. For example, 233×33 with margins 10 and 5
        /// gives 253×43, with the barcode drawn at (10, 5).
        /// </summary>
        private Bitmap GenerateBarcodeWithMargin(Bitmap barcodeBitmap, int marginWidth, int marginHeight)
        {
            // 计算新位图的尺寸
            int newWidth = barcodeBitmap.Width + 2 * marginWidth;
            int newHeight = barcodeBitmap.Height + 2 * marginHeight;

            // 创建新位图
            Bitmap newBarcodeBitmap = new Bitmap(newWidth, newHeight);

            // 设置白色背景
            using (Graphics g = Graphics.FromImage(newBarcodeBitmap))
            {
                g.Clear(Color.White);
            }

            // 将条码图像绘制到新位图中
            using (Graphics g = Graphics.FromImage(newBarcodeBitmap))
            {
                // 计算条码图像在新位图中的位置
                int x = (newBarcodeBitmap.Width - barcodeBitmap.Width) / 2;
                int y = (newBarcodeBitmap.Height - barcodeBitmap.Height) / 2;

                // 绘制条码图像
                g.DrawImage(barcodeBitmap, new Rectangle(x, y, barcodeBitmap.Width, barcodeBitmap.Height));
            }

            return newBarcodeBitmap;
        }
        /// <summary>
        /// Uses ZXing to render the text in the requested format at the given pixel size. With
        /// PureBarcode false, the encoded content is also printed as text under the bars.
        /// </summary>
        public Bitmap GenerateBarcodeImage(string barcodeText, ZXing.BarcodeFormat format, int width, int height)
        {
            // Barcode writer settings
            var writer = new ZXing.BarcodeWriter
            {
                Format = format,
                Options = new ZXing.Common.EncodingOptions
                {
                    Width = width,
                    Height = height,
                    PureBarcode = false
                }
            };
            // Generate barcode image as Bitmap
            Bitmap barcodeBitmap = writer.Write(barcodeText);
            return barcodeBitmap;
        }

        /// <summary>
        /// Draws the text in black 9-point type at (10, 10) on a white bitmap of the given size.
        /// Text running past the edge is clipped.
        /// </summary>
        public Bitmap GenerateBlenameImage(string blename, int width, int height)
        {
            // Create a new bitmap with specified width and height
            Bitmap bitmap = new Bitmap(width, height);

            // Draw the text onto the bitmap
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);  // Clear the background to white

                // Define the font and brush for the text
                Font font = new Font("Microsoft Sans Serif", 9);
                Brush brush = new SolidBrush(Color.Black);

                // Calculate the starting y-coordinate for the text
                float x = 10;
                float y = 10;  // Initial y-coordinate for the text

                // Draw the text on the bitmap
                g.DrawString(blename, font, brush, x, y);
            }

            // Return the bitmap containing the text
            return bitmap;
        }


        /// <summary>
        /// Sets the paper size to the bitmap's dimensions. PaperSize is measured in hundredths of
        /// an inch, so a 233-pixel-wide image gives a 2.33-inch page.
        /// </summary>
        public void PrintBarcodeImage(Bitmap barcodeImage)
        {
            PrintDocument printDoc = new PrintDocument
            {
                DefaultPageSettings = {
                PaperSize = new PaperSize("Custom", barcodeImage.Width, barcodeImage.Height),
                Margins = new Margins(0, 0, 0, 0)
            }
            };

            // HasMorePages is never set, so each job prints a single page with the image at its
            // top-left corner.
            printDoc.PrintPage += (sender, e) =>
            {
                e.Graphics.DrawImage(barcodeImage, 0, 0);
            };

            // Print
            printDoc.Print();

        }

        /// <summary>
        /// Sends one print job to the default printer, drawing the text in 10-point Arial at (30,
        /// 5) on the default page settings.
        /// </summary>
        public void PrintBleNameText(string blename)
        {
            PrintDocument printDoc = new PrintDocument();


            System.Drawing.Font printFont = new System.Drawing.Font("Arial", 10);
            System.Drawing.Brush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Calculate the point at which to start drawing the text
            System.Drawing.PointF point = new System.Drawing.PointF(30, 5); // Position can be adjusted

            // Add an event handler for the PrintPage event
            printDoc.PrintPage += (sender, e) =>
            {
                // Draw the text on the page
                e.Graphics.DrawString(blename, printFont, textBrush, point);
            };


            printDoc.Print();
        }

        /// <summary>
        /// Prints the Bluetooth-name label and previews the serial-number barcode. The same port
        /// and link check as the send handlers applies, though no data is written to the device.
        /// </summary>
        private void button7_printSN_Click(object sender, EventArgs e)
        {
            if ((this.Comm.IsOpen != true) || (this.stBMS.isRs485Ack != true))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            button7_printSN.Enabled = false;
            // Generate barcode image as Bitmap
            Bitmap barcodeImage = GenerateBarcodeImage(stBMS.getNewCodeSn(), ZXing.BarcodeFormat.CODE_128
                , 233, 33);

            Bitmap bleImage = GenerateBlenameImage("Bluetooth: " + stBMS.devName, 200, 30);

            GenerateBarcodeWithMargin(barcodeImage, 0, 0);
            GenerateBarcodeWithMargin(bleImage, 0, 0);

            // The barcode is shown only in the preview box; the printer receives just the text
            // jobs below.
            pictureBox1_printSN.Image = barcodeImage;

            // Each call is a separate print job, so two identical labels come out.
            PrintBleNameText("Bluetooth: " + stBMS.devName);
            PrintBleNameText("Bluetooth: " + stBMS.devName);

            button7_printSN.Enabled = true;
        }



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when called with disposing true, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
