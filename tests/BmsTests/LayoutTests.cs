/*
 * Walks every tab page of Form1 and records each control that leaves its container's client area
 * or overlaps a sibling. It then asserts that no such fault was found, that each page is larger
 * than 100 by 100, and that tabBMS fits inside the form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class LayoutTests
    {
        /// <summary>
        /// Some of these pages may not be in tabBMS when the test reaches them; the loop adds any
        /// missing page before selecting and checking it.
        /// </summary>
        static readonly string[] Pages = { "tabMonitorPage", "tabParaSetPage", "tabAdvanceSetPage", "tabProductPage",
            "tabRsvPage", "tabHkDefset", "tabDebugPage", "tabMniuPage" };

        static void Check(Control parent, List<string> faults)
        {
            // Only TabPage, GroupBox and Panel are checked and descended into, so children of any
            // other control type are never compared with each other.
            if (!(parent is TabPage || parent is GroupBox || parent is Panel)) return;
            var children = new List<Control>();
            foreach (Control c in parent.Controls) children.Add(c);
            // Child Bounds are in the parent's client coordinates, so the area starts at 0,0. For
            // example, a 200 by 100 panel flags a child at x 150 that is 60 wide, because its
            // right edge at 210 passes 200.
            Rectangle area = new Rectangle(Point.Empty, parent.ClientSize);
            for (int i = 0; i < children.Count; i++)
            {
                if (!area.Contains(children[i].Bounds)) faults.Add(children[i].Name + " outside " + parent.Name);
                for (int j = i + 1; j < children.Count; j++)
                {
                    if (children[i].Bounds.IntersectsWith(children[j].Bounds)) faults.Add(children[i].Name + " overlaps " + children[j].Name);
                }
                Check(children[i], faults);
            }
        }

        [Fact]
        public void EveryPageHoldsItsControlsApartAndInside()
        {
            Ui.WithForm1(form => Ui.Run(() =>
            {
                var faults = new List<string>();
                TabControl tabs = Ui.Get<TabControl>(form, "tabBMS");
                foreach (string name in Pages)
                {
                    TabPage page = Ui.Get<TabPage>(form, name);
                    if (!tabs.TabPages.Contains(page)) tabs.TabPages.Add(page);
                    tabs.SelectedTab = page;
                    Check(page, faults);
                    Assert.True(page.ClientSize.Width > 100 && page.ClientSize.Height > 100, name);
                }
                Assert.True(tabs.Right <= form.ClientSize.Width && tabs.Bottom <= form.ClientSize.Height);
                Assert.Empty(faults);
            }));
        }
    }
}
