/*
 * End-to-end tests that drive the main form against the BMS device program started by Device. They
 * press named controls, then check two things: the form's logs or messages, and what the device
 * recorded in its dump file. Each test builds its Device before the form, so the pty pair and the
 * device exist before Connect selects the port. Writes, Dump and ParamImage re-read the dump on
 * every call, so each assertion sees everything received up to that moment.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class CommandTests
    {
        /// <summary>
        /// Builds expected texts from the form's own named strings such as strSetSuc and
        /// strSetTimeout, so the assertions follow whatever text the form defines.
        /// </summary>
        static string Str(Form form, string name) => Ui.Get<string>(form, name);

        [Fact]
        public void UpgradeTestPageCommandsReachTheStandIn()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    Ui.Press(form, "BMSCMD_chrgOn");
                    Assert.Equal(new[] { "0100" }, device.Writes(0x3F5));
                    // A successful set is expected to end the user page log with strSetSuc
                    // followed by an empty line.
                    Assert.EndsWith(Str(form, "strSetSuc") + "\r\n\r\n", Ui.Text(form, "userPageLog_textBox2"));

                    Ui.Press(form, "button6");
                    // Single fails the test unless exactly one write reached register 0x45.
                    string rtc = device.Writes(0x45).Single();
                    // The first 8 hex digits become 4 bytes, which BitConverter reads as a
                    // little-endian UInt32 on a little-endian host: "78563412" gives 0x12345678.
                    long sent = BitConverter.ToUInt32(Enumerable.Range(0, 4).Select(i => Convert.ToByte(rtc.Substring(2 * i, 2), 16)).ToArray(), 0);
                    // The sent time must lie between 0 and 5 seconds before now, which allows for
                    // the round trip without pinning an exact second.
                    Assert.InRange(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - sent, 0, 5);

                    Ui.SetText(form, "realCurt_textBox1", "-12.6");
                    Ui.Press(form, "realCurtCali_button5");
                    Assert.Equal(new[] { "F003" }, device.Writes(0x82));

                    Ui.SetText(form, "curtCaliStep1_comboBox", "5A");
                    // Pressing step one with 5A chosen must produce a message made of label220's
                    // text followed by strSetSuc, and only then is the single F401 write checked.
                    Assert.Equal(Ui.Text(form, "label220") + Str(form, "strSetSuc"), Ui.RunExpectingMessage(() => Ui.Press(form, "MBSCMD_curtCaliStep1")));
                    Assert.Equal(new[] { "F401" }, device.Writes(0x401));
                });
            }
        }

        [Fact]
        public void CommandAnsweredLateStillSucceeds()
        {
            // Answered 125 ms after the request: the reply's byte count first holds still on the third 30 ms poll.
            using (var device = new Device(delayMs: 125))
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    Ui.Press(form, "BMSCMD_beepOn");
                    Assert.EndsWith(Str(form, "strSetSuc") + "\r\n\r\n", Ui.Text(form, "upgtestPageLog_textBox1"));
                });
            }
        }

        [Fact]
        public void EventRecordsDecodeWhatTheStandInReceivedAndAreSaved()
        {
            // 600 run-time records before the writes: more than the 4095 bytes the serial driver holds at once.
            string regs = Path.GetTempFileName();
            // The sample registers are copied into a fresh temp file and extended, so the shared
            // sample file is never changed.
            File.WriteAllText(regs, File.ReadAllText(Path.Combine(Device.Root, "stubs/sample-registers.txt"))
                + string.Concat(Enumerable.Repeat("\nevent 90061 0x3F5 0", 600)) + "\n");
            using (var device = new Device(regs))
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    Ui.Press(form, "BMSCMD_beepOn");
                    Ui.Press(form, "MBSCMD_clsRunTime");
                    // Counted after both presses, so the total includes the two records those
                    // commands add, which the assertions below expect as the last two lines.
                    int events = device.Dump().Count(l => l.StartsWith("event 1 "));
                    Assert.Equal("", Ui.PressClosingMessages(form, "evRecord_button2"));
                    string text = Ui.Text(form, "evRecord_textBox1");
                    string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    Assert.Equal("[0001 01:01:01]设置手动控制充电开关断开", lines[2]);
                    Assert.Matches(@"^\[\d{4}\.\d\d\.\d\d \d\d:\d\d:\d\d\]设置手动控制蜂鸣器响$", lines[events - 2]);
                    Assert.EndsWith("]设置运行时间清0", lines[events - 1]);
                    Assert.Equal("事件总数：" + events, lines[events]);

                    // Takes the most recently written saved record file, so older saves from
                    // earlier runs do not match.
                    string saved = Directory.GetFiles("YY_BCU12_PC_LOGS/record", "*_EVRECORD_.txt").OrderBy(File.GetLastWriteTime).Last();
                    Assert.Equal(text, File.ReadAllText(saved));
                    // Clearing must empty the text box.
                    Ui.Press(form, "evClear_button1");
                    Assert.Equal("", Ui.Text(form, "evRecord_textBox1"));
                });
            }
        }

        [Fact]
        public void HkAndProductPageTestOutputsReachTheStandIn()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    Ui.Press(form, "do1On_button7");
                    Assert.Equal(new[] { "0100" }, device.Writes(0x41F));
                    Assert.Contains("设置测试DO1吸合\r\n", Ui.Text(form, "userPageLog_textBox2"));

                    Ui.SetText(form, "prCellNum_textBox1", "25");
                    // 25 is expected to be rejected with strInputInvild, and nothing is checked as
                    // written; 16 is then accepted.
                    Assert.Equal(Str(form, "strInputInvild"), Ui.RunExpectingMessage(() => Ui.Press(form, "testSetMaxCells_btn")));
                    Ui.SetText(form, "prCellNum_textBox1", "16");
                    Ui.Press(form, "testSetMaxCells_btn");
                    Assert.Equal(new[] { "0110" }, device.Writes(0x4B));
                    Assert.EndsWith("设置成功\r\n\r\n", Ui.Text(form, "prTestPageLog_textBox3"));
                });
            }
        }

        [Fact]
        public void ParameterFileExportedThenImportedGivesTheStandInThatImage()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    // Export writes a file whose path the form shows in pafile_textBox1; its bytes
                    // must equal the device's current parameter image.
                    Ui.Press(form, "exportPa_button4");
                    string file = Ui.Text(form, "pafile_textBox1");
                    byte[] image = File.ReadAllBytes(file);
                    Assert.Equal(ParamImage(device), image);

                    // Changing the first byte and byte 511 makes the imported image differ from
                    // the device's, so the final equality proves the import was applied.
                    image[0] = 0x12; image[511] = 0x34;
                    File.WriteAllBytes(file, image);
                    Assert.Equal("配置下发完成", Ui.RunExpectingMessage(() => Ui.Press(form, "importPa_button6")));
                    Assert.Equal(32, device.Writes(0x41D).Count);
                    Assert.Equal(image, ParamImage(device));
                });
            }
        }

        /// <summary>
        /// Reads the single "param 1 &lt;hex&gt;" dump line and turns each pair of hex digits into
        /// a byte, so "12AB" gives { 0x12, 0xAB }; Single throws unless exactly one such line
        /// exists.
        /// </summary>
        static byte[] ParamImage(Device device)
        {
            string hex = device.Dump().Single(l => l.StartsWith("param 1 ")).Split(' ')[2];
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        [Fact]
        public void MniuXnCodeIsWrittenAndStressTestWritesUntilStopped()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    // The code combo box must have an entry selected before the write button is
                    // pressed.
                    Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox1").SelectedIndex = 0);
                    Ui.Press(form, "MniuWSnbutton7");
                    Assert.Equal(new[] { Ui.Text(form, "MniuSnlabel322") }, device.Writes(0x02));
                    Assert.StartsWith("594D0101", Ui.Text(form, "MniuSnlabel322"));

                    Ui.Press(form, "MniuWTestbutton7");
                    // The stress thread exists only after the first press; marking it background
                    // keeps a still-running thread from holding the test process open.
                    Ui.Get<Thread>(form, "MniuWtestThread").IsBackground = true;
                    Assert.True(Ui.WaitFor(() => device.Writes(0xB2).Count >= 2));
                    Ui.Press(form, "MniuWTestbutton7");
                    int writes = device.Writes(0xB2).Count;
                    // If the count is unchanged after 2.5 seconds, no further writes happened
                    // after the stop press.
                    Thread.Sleep(2500);
                    Assert.Equal(writes, device.Writes(0xB2).Count);
                    Assert.Equal(new[] { "C012", "C112" }, device.Writes(0xB2).Take(2));
                    Assert.Equal(writes.ToString(), Ui.Text(form, "MniuSuclabel311"));
                });
            }
        }

        [Fact]
        public void ClosedPortSaysSoAndNoReplyLogsTimeout()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    // Before Connect the port is closed, so the command must be refused with
                    // strCloseOrDisconn.
                    Assert.Equal(Str(form, "strCloseOrDisconn"), Ui.RunExpectingMessage(() => Ui.Press(form, "cfgLockEn_button1")));
                    Device.Connect(form);
                    // With the device silent, the command must log strSetTimeout and the device
                    // must record no write to 0x41B.
                    device.Silence(true);
                    Ui.Press(form, "cfgLockEn_button1");
                    Assert.EndsWith(Str(form, "strSetTimeout") + "\r\n\r\n", Ui.Text(form, "upgtestPageLog_textBox1"));
                    Assert.Empty(device.Writes(0x41B));
                });
            }
        }
    }
}
