/*
 * Starts the device program with units 1 and 2 from one register file; only unit 2 has registers
 * 76 and 77 overwritten to 48000. With BM_checkBox2 ticked, the saved workbook must hold one sheet
 * per unit, each showing its own total voltage. With chooseSa_checkBox2 ticked and entry 1 chosen,
 * the display must show unit 2's voltage.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace BmsTests
{
    public class MultiUnitTests
    {
        static string TwoUnits()
        {
            string regs = Path.GetTempFileName();
            // Lines before any "unit" line apply to every unit, so both units start from the
            // sample registers. "unit 2" then limits "76 u32 48000" to unit 2, which puts 48000 as
            // the low word in register 76 and 0 in register 77.
            File.WriteAllText(regs, File.ReadAllText(Path.Combine(Device.Root, "stubs/sample-registers.txt")) + "\nunit 2\n76 u32 48000\n");
            return regs;
        }

        [Fact]
        public void TwoUnitsPolledGiveOneSheetEachWithTheirOwnValues()
        {
            using (var device = new Device(TwoUnits(), "1,2"))
            {
                Ui.WithForm1(form =>
                {
                    Ui.Run(() =>
                    {
                        Ui.Get<CheckBox>(form, "BM_checkBox2").Checked = true;
                        Ui.Get<ComboBox>(form, "BM_comboBox1").SelectedIndex = 1;
                    });
                    Device.Connect(form);
                    // SendCount is read from Form1 through Ui.Get. Waiting for 30 sends leaves
                    // time for both units to be polled before the disconnect.
                    Assert.True(Ui.WaitFor(() => Ui.Get<int>(form, "SendCount") >= 30));
                    Device.Disconnect(form);
                });
            }
            string book = Directory.GetFiles("YY_BCU12_PC_LOGS/data").OrderBy(File.GetLastWriteTime).Last();
            using (var package = new ExcelPackage(new FileInfo(book)))
            {
                var sheets = package.Workbook.Worksheets;
                Assert.Equal(new[] { "BM1", "BM2" }, sheets.Select(s => s.Name));
                // Column 12 must be headed 总电压, and every row from 2 to the sheet's last row must
                // hold its own unit's value. Unit 1 shows 52.804 from the sample file, and unit 2
                // shows 48.000 from the 48000 override.
                foreach (var (sheet, volts) in new[] { (sheets["BM1"], "52.804"), (sheets["BM2"], "48.000") })
                {
                    Assert.Equal("总电压", sheet.Cells[1, 12].Value);
                    Assert.True(sheet.Dimension.Rows >= 2, sheet.Name);
                    for (int row = 2; row <= sheet.Dimension.Rows; row++)
                        Assert.Equal(volts, sheet.Cells[row, 12].Value);
                }
            }
        }

        [Fact]
        public void ChosenUnitAloneIsPolled()
        {
            using (var device = new Device(TwoUnits(), "1,2"))
            {
                Ui.WithForm1(form =>
                {
                    Ui.Run(() =>
                    {
                        Ui.Get<CheckBox>(form, "chooseSa_checkBox2").Checked = true;
                        Ui.Get<ComboBox>(form, "chooseSa_comboBox1").SelectedIndex = 1;
                    });
                    Device.Connect(form);
                    // A lower count of 14 sends is waited for here. sysVol_Label then shows unit
                    // 2's 48000 as "48.00V", which would not match if unit 1's registers were
                    // shown.
                    Assert.True(Ui.WaitFor(() => Ui.Get<int>(form, "SendCount") >= 14));
                    Assert.Equal("48.00V", Ui.Text(form, "sysVol_Label"));
                    Device.Disconnect(form);
                });
            }
        }
    }
}
