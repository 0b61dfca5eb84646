/*
 * Connects Form1 to the BMS device program, loaded with the sample registers, and checks that cell
 * voltages, SOC and the alarm lamps appear, that disconnecting blanks them again, and that the
 * newest CSV log holds the first cell voltage. A second test checks the message shown when Open is
 * pressed with no serial port chosen.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class MonitorTests
    {
        /// <summary>
        /// The Image is read by reflection, so any control with an Image property can be sampled.
        /// Pixel (8,8) being mostly red or mostly green tells the two lamp bitmaps apart.
        /// </summary>
        static Color LampColour(Form form, string lamp) =>
            Ui.Run(() => ((Bitmap)Ui.Get<Control>(form, lamp).GetType().GetProperty("Image").GetValue(Ui.Get<Control>(form, lamp))).GetPixel(8, 8));

        [Fact]
        public void ConnectShowsDeviceValuesThenDisconnectClearsTheForm()
        {
            string regs = Path.GetTempFileName();
            // Load applies the register file's lines in order and Set16 overwrites, so the
            // appended "156 1" sets register 156 whatever the sample file gave it.
            File.WriteAllText(regs, File.ReadAllText(Path.Combine(Device.Root, "stubs/sample-registers.txt")) + "\n156 1\n");
            using (var device = new Device(regs))
            {
                Ui.WithForm1(form =>
                {
                Device.Connect(form);
                DataGridView vol = Ui.Run(() => Ui.Get<DataGridView>(form, "Dgv_Vol"));
                Assert.True(Ui.WaitFor(() => "3.301" == (string)vol.Rows[0].Cells[0].Value));
                Assert.Equal("3.303", Ui.Run(() => (string)vol.Rows[3].Cells[0].Value));
                Assert.Equal("78%", Ui.Text(form, "Soc_label"));
                Assert.True(LampColour(form, "ovFlg_label").R > LampColour(form, "ovFlg_label").G);
                Assert.True(LampColour(form, "uvFlg_label").G > LampColour(form, "uvFlg_label").R);

                Device.Disconnect(form);
                Assert.True(Ui.WaitFor(() => "" == (string)vol.Rows[0].Cells[0].Value));
                Assert.Equal("", Ui.Text(form, "Soc_label"));
                Assert.Null(Ui.Run(() => Ui.Get<PictureBox>(form, "ovFlg_label").Image));

                // The newest CSV by write time is taken as this run's log. Its second line must
                // carry the 3.301 V seen in the first grid row.
                string log = Directory.GetFiles("YY_BCU12_PC_LOGS", "*.csv").OrderBy(File.GetLastWriteTime).Last();
                string[] rows = File.ReadAllLines(log);
                Assert.True(rows.Length >= 2);
                Assert.Contains(",3.301,", rows[1]);
                });
            }
        }

        [Fact]
        public void OpenWithNoPortChosenSaysSo()
        {
            Ui.WithForm1(form =>
            {
                Assert.Equal("请选择串口", Ui.RunExpectingMessage(() => Ui.Press(form, "btn_Open_Close")));
                Assert.False(Ui.Run(() => Ui.Get<System.IO.Ports.SerialPort>(form, "Comm").IsOpen));
            });
        }
    }
}
