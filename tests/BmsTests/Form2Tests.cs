/*
 * Runs the HK start-up dialog three times on its own STA thread and checks the actionMode it
 * leaves behind. Button "1" sets mode 1, button "2" sets mode 2, and closing the window keeps the
 * default of 0.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class Form2Tests
    {
        /// <summary>Shows the HK edition's start-up choice as Form1 does (ShowDialog), acts on it once
        /// shown and returns its actionMode.</summary>
        static int Choose(Action<Form> act)
        {
            int mode = -1;
            var t = new Thread(() =>
            {
                var f = new YY_NET_BMS_PC_TOOL.Form2();
                // Acting from Shown runs the click or Close inside the modal loop, after the
                // window is visible. ShowDialog then returns, because setting DialogResult or
                // closing the form ends the dialog, and the thread can read actionMode.
                f.Shown += (s, e) => act(f);
                f.ShowDialog();
                mode = f.actionMode;
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(10000));
            return mode;
        }

        [Fact]
        public void ChoiceSetsActionModeAndClosingGivesZero()
        {
            Assert.Equal(1, Choose(f => f.Controls.OfType<Button>().Single(b => b.Text == "1").PerformClick()));
            Assert.Equal(2, Choose(f => f.Controls.OfType<Button>().Single(b => b.Text == "2").PerformClick()));
            Assert.Equal(0, Choose(f => f.Close()));
        }
    }
}
