/*
 * Tests of the board tool's firmware upgrade and hardware-table paths, run against a simulated
 * `Device` through the real `Form1` window. Helpers write Intel hex files, choose them through the
 * framework's own file dialog and read the upgrade log. Each form test first creates a `Device`,
 * opens the form with `Ui.WithForm1` and connects, then presses buttons. It checks what reached
 * the device's flash or register dump, the form's labels and log, and whether status polling
 * resumes afterwards.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class UpgradeTests
    {
        /// <summary>Writes image as an Intel hex file as the board's toolchain does: 16-byte records, the rest
        /// in one short record, a start-address record, the end record.</summary>
        static string HexFile(byte[] image, string folder = null)
        {
            var hex = new StringBuilder();
            // For a 645-byte image this writes 40 full records at addresses 0 to 624, then
            // `Take(16)` yields one 5-byte record at 640.
            for (int a = 0; a < image.Length; a += 16)
            {
                hex.Append(Record(a, image.Skip(a).Take(16).ToArray()));
            }
            // Without a given folder each file gets a fresh folder, so a "newest file in the
            // folder" lookup sees only files the test put there.
            folder = folder ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"))).FullName;
            string path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".hex");
            // After the data come one fixed start-address record (type 05) and the end-of-file
            // record.
            File.WriteAllText(path, hex + ":0400000508000131BD\n:00000001FF\n");
            return path;
        }

        /// <summary>One Intel hex data record.</summary>
        static string Record(int address, byte[] data)
        {
            // The header is the length, a 16-bit big-endian address and record type 0. Only the
            // low 16 bits of the address are written, which covers the small images used here.
            byte[] rec = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, 0 }.Concat(data).ToArray();
            // The checksum is the low byte of the negated byte sum. For `Record(20, {AA, BB})` the
            // sum is 2+0+20+0+170+187 = 379, and -379 as a byte is 133, giving "85".
            return ":" + BitConverter.ToString(rec).Replace("-", "") + ((byte)-rec.Sum(b => b)).ToString("X2") + "\n";
        }

        /// <summary>Presses btn_open_file and fills the file dialog it opens, as a user does.</summary>
        static void PickFile(Form form, string path)
        {
            // `BeginInvoke` lets the button's modal dialog run on the UI thread while this thread
            // polls for the dialog and fills it.
            IAsyncResult pending = form.BeginInvoke((Action)(() => Ui.Press(form, "btn_open_file")));
            Assert.True(Ui.WaitFor(() =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null) return false;
                // The dialog form's private `owner` field holds the `FileDialog` whose private
                // controls are set below.
                object fileDialog = Ui.Get<object>(dialog, "owner");
                Func<string, Control> field = name => (Control)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog);
                field("fileNameComboBox").Text = path;
                ((Button)field("openSaveButton")).PerformClick();
                return true;
            }));
            // Waits until the button handler returns, that is, after the dialog has closed and the
            // handler has used the path.
            form.EndInvoke(pending);
        }

        static string Log(Form form) => Ui.Run(() => Ui.Get<TextBox>(form, "upgtestPageLog_textBox1").Text);

        /// <summary>
        /// Polling counts as resumed once `SendCount` grows by more than two past the value read
        /// here.
        /// </summary>
        static void AssertPollingResumes(Form form)
        {
            int sent = Ui.Run(() => Ui.Get<int>(form, "SendCount"));
            Assert.True(Ui.WaitFor(() => Ui.Get<int>(form, "SendCount") > sent + 2));
        }

        [Fact]
        public void UpgradeWritesTheHexImageToFlashPageByPage()
        {
            // Page 0 data (FE/FD included), page 1 all FF (skipped), page 2 partly filled.
            byte[] image = Enumerable.Range(0, 645).Select(i => i >= 256 && i < 512 ? (byte)0xFF : (byte)(i * 7 + 1)).ToArray();
            // The decoy file is created first so that `hex` lands in the same fresh folder.
            string older = HexFile(new byte[16]);
            string hex = HexFile(image, Path.GetDirectoryName(older));
            // Backdating by a minute keeps `hex` the newer file even if both writes share one
            // timestamp.
            File.SetLastWriteTime(older, DateTime.Now.AddMinutes(-1));
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    PickFile(form, older);
                    Assert.Equal(older, Ui.Run(() => Ui.Get<TextBox>(form, "tb_file").Text));

                    // An empty result means the start finished without any message box.
                    Assert.Equal("", Ui.PressClosingMessages(form, "btn_start"));
                    // As label65 says, start programs the newest HEX file in the chosen file's folder.
                    Assert.Equal(hex, Ui.Run(() => Ui.Get<TextBox>(form, "tb_file").Text));
                    // Flash holds three 256-byte pages, 768 bytes. The 645 image bytes are
                    // followed by 123 bytes of 0xFF, so the skipped all-FF page 1 still matches.
                    byte[] expected = image.Concat(Enumerable.Repeat((byte)0xFF, 768 - image.Length)).ToArray();
                    Assert.Equal(expected, File.ReadAllBytes(device.FlashPath));
                    Assert.Contains("upgrade ok", Log(form));
                    Assert.Equal(100, Ui.Run(() => Ui.Get<ProgressBar>(form, "pbar").Value));
                    AssertPollingResumes(form);
                });
            }
        }

        [Fact]
        public void HexImageTakesEveryDataRecordInFileOrder()
        {
            // Short data records first and last, no start-address record.
            byte[] first = { 1, 2, 3, 4 }, full = Enumerable.Range(16, 16).Select(i => (byte)i).ToArray(), last = { 0xAA, 0xBB };
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".hex");
            // The records at 0, 4 and 20 with 4, 16 and 2 bytes leave no gaps, so bytes 0 to 21
            // are the data in file order.
            File.WriteAllText(path, Record(0, first) + Record(4, full) + Record(20, last) + ":00000001FF\n");
            // `Hex2Bin` is reached by reflection and called directly, with no form or device.
            object hex2Bin = Activator.CreateInstance(typeof(YY_NET_BMS.Form1).Assembly.GetType("YY_NET_BMS.Hex2Bin"));
            byte[] image = (byte[])Ui.Call(hex2Bin, "hex2BinByte", path, "");
            Assert.Equal(first.Concat(full).Concat(last), image.Take(22));
            Assert.All(image.Skip(22), b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public void StartWithoutFileOrWithoutAnswerSaysSoAndLeavesThePort()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    // Because this profile is outside the probing, the checks after the failure
                    // show the port still on its settings: 19200 baud, no parity.
                    Ui.Run(() => Ui.Get<ComboBox>(form, "rs485type_comboBox").Text = "VELVERO-19200");   // a profile the probing does not try
                    Device.Connect(form);
                    // With no file chosen, start shows only the no-file message and writes nothing
                    // to flash.
                    Assert.Equal("请先打开文件", Ui.PressClosingMessages(form, "btn_start"));
                    Assert.False(File.Exists(device.FlashPath));

                    PickFile(form, HexFile(new byte[300]));
                    // With the device silent, entering the bootloader fails, and the port must
                    // stay open with its profile.
                    device.Silence(true);
                    Assert.Equal("进入boot失败", Ui.PressClosingMessages(form, "btn_start"));
                    Assert.False(File.Exists(device.FlashPath));
                    Assert.Contains("enter bootloader failed", Log(form));
                    SerialPort comm = Ui.Run(() => Ui.Get<SerialPort>(form, "Comm"));
                    Assert.True(comm.IsOpen);
                    Assert.Equal(19200, comm.BaudRate);
                    Assert.Equal(Parity.None, comm.Parity);
                    device.Silence(false);
                    AssertPollingResumes(form);
                });
            }
        }

        [Fact]
        public void HardwareTableIsReadWholeWithItsLastByte()
        {
            // The table is 128 bytes: the 4-byte magic from `BitConverter`, which is little-endian
            // on the usual platforms, then bytes 4 to 127. The regs file lists them in decimal
            // after "hwcfg".
            byte[] table = BitConverter.GetBytes(0x66881122u).Concat(Enumerable.Range(4, 124).Select(i => (byte)i)).ToArray();
            string regs = Path.GetTempFileName();
            File.WriteAllText(regs, "hwcfg " + string.Join(" ", table) + "\n");
            using (var device = new Device(regs))
            {
                Ui.WithForm1(form =>
                {
                    // The port is opened by hand, without `Device.Connect`, so no polling runs
                    // alongside the read.
                    Ui.Run(() => { SerialPort comm = Ui.Get<SerialPort>(form, "Comm"); comm.PortName = Device.Port; comm.Open(); });
                    object bootLoader = Ui.Get<object>(form, "bootLoader");
                    IAsyncResult pending = form.BeginInvoke((Func<object>)(() => Ui.Call(bootLoader, "readHwCfg")));
                    // The read runs on the UI thread. If it has not finished after 5 seconds, the
                    // assertion message is whatever `Ui.CloseMessage()` returns.
                    Assert.True(pending.AsyncWaitHandle.WaitOne(5000), Ui.CloseMessage());
                    // Skipping the reply's first 3 bytes must leave all 128 table bytes, the last
                    // one (127) included.
                    Assert.Equal(table, ((byte[])form.EndInvoke(pending)).Skip(3));
                });
            }
        }

        [Fact]
        public void HardwareTableWrittenIsReadBackWithBatchAndTesterInPlace()
        {
            string[] combos = { "hwTypeName_comboBox3", "prTypeName_comboBox3", "maxCurt_comboBox3", "switchType_comboBox3",
                "lowBqType_comboBox3", "hiBqType_comboBox3", "mosTempNum_comboBox3", "balanceTempNum_comboBox3", "BatTempNum_comboBox3",
                "shuntNum_comboBox3", "shuntResis_comboBox3", "rs485ProtocolId_comboBox3", "canProtocolId_comboBox3", "maxCells_comboBox3",
                "minCells_comboBox3", "noScd_comboBox3", "rs485BaudId_comboBox3", "hwVer_comboBox3", "protoEn_comboBox1", "switchSerial_comboBox" };
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    Ui.Run(() =>
                    {
                        // Index 0 in every combo gives a fixed table, so only batch and tester
                        // vary.
                        foreach (string c in combos) Ui.Get<ComboBox>(form, c).SelectedIndex = 0;
                        Ui.Get<ComboBox>(form, "prBatch_comboBox").Text = "1";   // the product type's default (its change handler sets it)
                        Ui.Get<ComboBox>(form, "testerID_comboBox3").Text = "9";
                    });
                    Assert.Equal("", Ui.PressClosingMessages(form, "button15"));
                    // Read at once: the resumed poll would show the batch/tester of register 3 again.
                    Assert.Equal("1", Ui.Run(() => Ui.Get<Label>(form, "prBatch_label3").Text));
                    Assert.Equal("9", Ui.Run(() => Ui.Get<Label>(form, "testerID_label3").Text));
                    Assert.Contains("read hw cfgTable ok", Log(form));
                    // The second space-separated token of the dump's "hwcfg" line is the stored
                    // table as hex text.
                    string table = device.Dump().Single(l => l.StartsWith("hwcfg ")).Split(' ')[1];
                    Assert.StartsWith("22118866010000005942" + "0109", table);   // magic, cfgVer, "YB", batch 1, tester 9
                    // 256 hex characters: exactly 128 bytes were written.
                    Assert.Equal(128, table.Length / 2);
                });
            }
        }
    }
}
