/*
 * Checks that ticking checkBox1 on Form1 switches label34 and the battery-type list from Chinese
 * to English, and that unticking it brings the Chinese text back.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class LanguageTests
    {
        [Fact]
        public void LanguageSwitchTurnsLabelsAndListsToEnglishAndBack()
        {
            Ui.WithForm1(form =>
            {
                Func<string> label = () => Ui.Text(form, "label34");
                // Item 1 of batType_comboBox reads "LFP" in English and "铁锂" in Chinese, so it
                // shows that the list entries are swapped, not just the label.
                Func<object> type = () => Ui.Run(() => Ui.Get<ComboBox>(form, "batType_comboBox").Items[1]);
                Assert.Equal("放电状态", label());
                Ui.Run(() => Ui.Get<CheckBox>(form, "checkBox1").Checked = true);
                Assert.Equal("Discharge", label());
                Assert.Equal("LFP", type());
                Ui.Run(() => Ui.Get<CheckBox>(form, "checkBox1").Checked = false);
                Assert.Equal("放电状态", label());
                Assert.Equal("铁锂", type());
            });
        }
    }
}
