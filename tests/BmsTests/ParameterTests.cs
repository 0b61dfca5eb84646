/*
 * Drives the parameter pages against a simulated Device. Each test connects, shows a tab page with
 * ShowPage, types values and presses set buttons by name. It then checks the exact register writes
 * the device logged and the page's log text, and waits until the next poll shows the new values.
 * Device.Writes takes a decimal register number and returns its data as hex, low byte first.
 * AllWrites gives the raw lines with the register in hex, so 169 and 0x00A9 name the same
 * register.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class ParameterTests
    {
        /// <summary>Puts the page back into tabBMS if the edition removed it (as the code's own unlock does),
        /// selects it once the device values are shown, and waits until the page's fields are filled.</summary>
        static void ShowPage(Form form, string page, string filledField)
        {
            // Waits until two labels read from the device have text, so the page is never selected
            // before any device value has arrived.
            Assert.True(Ui.WaitFor(() => Ui.Get<Control>(form, "ovWarn_label2").Text != "" && Ui.Get<Control>(form, "ocChrgDelay_label4").Text != ""));
            Ui.Run(() =>
            {
                var tabs = Ui.Get<TabControl>(form, "tabBMS");
                var p = Ui.Get<TabPage>(form, page);
                // The Contains check keeps an already present page, such as tabParaSetPage, from
                // being added a second time.
                if (!tabs.TabPages.Contains(p)) tabs.TabPages.Add(p);
                tabs.SelectedTab = p;
            });
            // filledField is the field the caller reads or edits next; waiting for its text keeps
            // the test from typing into a field that is still empty.
            Assert.True(Ui.WaitFor(() => Ui.Get<Control>(form, filledField).Text != ""));
        }



        /// <summary>
        /// Keeps only the write lines of the device dump, e.g. "write 1 0x00A9 100E"; tests compare
        /// the whole array, so any extra write fails them.
        /// </summary>
        static string[] AllWrites(Device device) => device.Dump().Where(l => l.StartsWith("write ")).ToArray();

        [Fact]
        public void ParaSetItemWritesRegisterAndNextPollShowsIt()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    ShowPage(form, "tabParaSetPage", "ovWarn_textBox");
                    Assert.Equal("3650", Ui.Text(form, "ovWarn_textBox"));
                    Ui.SetText(form, "ovWarn_textBox", "3600");
                    Ui.Press(form, "paraOvSet_button5");
                    Ui.SetText(form, "otChrgWarn_textBox", "50");
                    Ui.Press(form, "paraOtChrgSet_button7");

                    // 3600 is 0x0E10, and with the low byte first that gives 100E.
                    Assert.Equal(new[] { "100E" }, device.Writes(169));   // plain 16-bit, low byte first
                    Assert.Equal(new[] { "015A" }, device.Writes(200));   // [selector 1 = high byte, 50 + 40]
                    Assert.Contains(Ui.Get<string>(form, "strSetSuc"), Ui.Text(form, "paraSetLog_textBox1"));
                    // The labels show the values read back, with their units, so they change only
                    // after the device holds the new values and a poll has run.
                    Assert.True(Ui.WaitFor(() => Ui.Get<Control>(form, "ovWarn_label2").Text == "3600mV"
                        && Ui.Get<Control>(form, "otChrgWarn_label2").Text == "50℃"));
                });
            }
        }

        [Fact]
        public void ParaSetBatchWritesOnlyTheRedFields()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    ShowPage(form, "tabParaSetPage", "ovWarn_textBox");
                    Ui.SetText(form, "ovWarn_textBox", "3600");
                    Ui.SetText(form, "utChrgWarn_textBox", "2");
                    // RefreshLabelColour is invoked by reflection so that the two edited fields
                    // are marked red before the batch button is pressed.
                    Ui.Run(() => Ui.Call(form, "RefreshLabelColour"));
                    Ui.Press(form, "button21");

                    // utChrgWarn goes to 0x00C9 with the same encoding as otChrgWarn: selector 1,
                    // then 2 + 40 = 42 = 0x2A, giving 012A.
                    Assert.Equal(new[] { "write 1 0x00A9 100E", "write 1 0x00C9 012A" }, AllWrites(device));
                });
            }
        }
            [Fact]
        public void HkDefaultsWriteRecoveryValueAndOutputConfiguration()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    ShowPage(form, "tabHkDefset", "ovrWarn_textBox");
                    Assert.Equal("3450", Ui.Text(form, "ovrWarn_textBox"));
                    Ui.SetText(form, "ovrWarn_textBox", "3400");
                    Ui.Press(form, "userSetOvr_button5");
                    Ui.Run(() =>
                    {
                        // Picks the second algorithm entry, index 80 of the SOC list (read back as
                        // 80%) and the second output entry.
                        Ui.Get<ComboBox>(form, "do1alg_comboBox1").SelectedIndex = 1;
                        Ui.Get<ComboBox>(form, "do1Soc_comboBox2").SelectedIndex = 80;
                        Ui.Get<ComboBox>(form, "do1Io_comboBox3").SelectedIndex = 1;
                    });
                    Ui.Press(form, "do1set__button1");

                    // 3400 is 0x0D48, written low byte first as 480D.
                    Assert.Equal(new[] { "480D" }, device.Writes(170));
                    // 80 is 0x50 in the high byte, and 0x11 in the low byte holds the flags chosen
                    // by the combo boxes.
                    Assert.Equal(new[] { "1150" }, device.Writes(0xA4));   // flags low byte, SOC % high byte
                    Assert.Contains("设置成功", Ui.Text(form, "userPageLog_textBox2"));
                    Assert.True(Ui.WaitFor(() => Ui.Get<Control>(form, "ovrWarn_label2").Text == "3400mV"
                        && Ui.Get<Control>(form, "do1AlgSoc_label233").Text == "80%" && Ui.Get<Control>(form, "do1AlgMode_label203").Text == "<"));
                });
            }
        }

        [Fact]
        public void DebugBatchWritesOnlyTheRedFieldsAndSetterWritesItsByte()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    ShowPage(form, "tabDebugPage", "ovDelay_textBox");
                    // Both fields are changed, so the batch must write exactly their two
                    // registers, 0x00AF and 0x00AB.
                    Ui.SetText(form, "ovDelay_textBox", "9");
                    Ui.SetText(form, "uvKillVol_textBox4", "2400");
                    Ui.Run(() => Ui.Call(form, "RefreshLabelColour"));
                    Ui.Press(form, "deepDebug_button6");
                    Assert.Equal(new[] { "write 1 0x00AF 6009", "write 1 0x00AB 0109" }, AllWrites(device));

                    Ui.SetText(form, "ovrDelay_textBox", "7");
                    Ui.Press(form, "dbgOvrT_button39");
                    // 171 is 0x00AB, which the batch above already wrote, so Last picks the
                    // setter's own write.
                    Assert.Equal("0007", device.Writes(171).Last());
                    Assert.Contains(Ui.Get<string>(form, "strSetSuc"), Ui.Text(form, "dbglog_textBox1"));
                    Assert.True(Ui.WaitFor(() => Ui.Get<Control>(form, "ovDelay_label4").Text == "9S"
                        && Ui.Get<Control>(form, "ovrDelay_label4").Text == "7S" && Ui.Get<Control>(form, "uvKillVol_label4").Text == "2400mV"));

                    // 8.2 V * 100 is 819.99… in floating point; the batch sends it rounded, 820.
                    ShowPage(form, "tabRsvPage", "fullWarn_textBox");
                    // 820 is 0x0334, written low byte first as 3403.
                    Ui.SetText(form, "fullWarn_textBox", "8.2");
                    Ui.Run(() => Ui.Call(form, "RefreshLabelColour"));
                    Ui.Press(form, "deepDebug_button6");
                    // Contains, not Equal, because the writes of the first batch are still in the
                    // dump.
                    Assert.Contains("write 1 0x00B8 3403", AllWrites(device));
                });
            }
        }

        [Fact]
        public void ReservedPageShowsDeviceValues()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    ShowPage(form, "tabRsvPage", "emptyWarn_textBox");
                    // The fields show the device's values as the page formats them, with fullCurt
                    // given one decimal place as 3.0.
                    Assert.Equal("2800", Ui.Text(form, "emptyWarn_textBox"));
                    Assert.Equal("2", Ui.Text(form, "emptyCurt_textBox"));
                    Assert.Equal("10", Ui.Text(form, "emptyDelay_textBox"));
                    Assert.Equal("3.0", Ui.Text(form, "fullCurt_textBox4"));
                });
            }
        }

        [Fact]
        public void InvalidEntryShowsItsMessageAndWritesNothing()
        {
            using (var device = new Device())
            {
                Ui.WithForm1(form =>
                {
                    Device.Connect(form);
                    ShowPage(form, "tabParaSetPage", "ovWarn_textBox");
                    // The expected text is read from the form, so the test compares against the
                    // program's own message.
                    string invalid = Ui.Get<string>(form, "strInputInvild");
                    Ui.SetText(form, "devName_textBox", "ab");
                    // RunExpectingMessage closes the box and returns its text; here the
                    // two-character name is rejected.
                    Assert.Equal(invalid, Ui.RunExpectingMessage(() => Ui.Press(form, "paraDevName_button23")));
                    Ui.SetText(form, "sumOvWarn_textBox", "0");
                    Assert.Equal(invalid, Ui.RunExpectingMessage(() => Ui.Press(form, "paraSumOvSet_button5")));
                    Ui.SetText(form, "dealCurtUpper_textBox", "3");
                    // A value of 3 in dealCurtUpper is rejected when dbgidle2DsgCurt_button6 is
                    // pressed.
                    Assert.Equal(invalid, Ui.RunExpectingMessage(() => Ui.Press(form, "dbgidle2DsgCurt_button6")));
                    // Text that is no number: the button and the poller are given back.
                    Ui.SetText(form, "ovWarn_textBox", "abc");
                    Assert.Equal(invalid, Ui.RunExpectingMessage(() => Ui.Press(form, "paraOvSet_button5")));
                    Assert.True(Ui.Run(() => Ui.Get<Button>(form, "paraOvSet_button5").Enabled));
                    // The Suspended flag masked out of the thread state is 0, so the rejected
                    // press has not left the poller suspended.
                    Assert.Equal(0, (int)(Ui.Get<Thread>(form, "RequestBMSResponseDataInfThread").ThreadState & ThreadState.Suspended));
                    // None of the four rejected presses reaches the device.
                    Assert.Empty(AllWrites(device));
                });
            }
        }

        [Fact]
        public void SetWithPortClosedSaysSo()
        {
            Ui.WithForm1(form =>
            {
                // Without Device.Connect the port is closed, so setters on both the parameter page
                // and the debug page stop with the closed-or-disconnected message.
                Assert.Equal(Ui.Get<string>(form, "strCloseOrDisconn"), Ui.RunExpectingMessage(() => Ui.Press(form, "paraOvSet_button5")));
                Assert.Equal(Ui.Get<string>(form, "strCloseOrDisconn"), Ui.RunExpectingMessage(() => Ui.Press(form, "dbgOvT_button40")));
            });
        }
    }
}
