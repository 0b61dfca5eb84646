using System;
using System.Windows.Forms;

namespace YY_NET_BMS_PC_TOOL
{
    /// <summary>
    /// Start-up choice of the HK edition: actionMode 1 unlocks the user default-settings page,
    /// 2 hides the parameter and upgrade pages, 0 (window closed) closes the tool.
    /// </summary>
    public partial class Form2 : Form
    {
        public int actionMode = 0;

        public Form2()
        {
            Text = "YY_NET_BMS";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(260, 60);
            AddModeButton("1", 1, 15);
            AddModeButton("2", 2, 135);
        }

        private void AddModeButton(string text, int mode, int x)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(x, 15, 110, 30);
            button.Click += (s, e) => { actionMode = mode; DialogResult = DialogResult.OK; };
            Controls.Add(button);
        }
    }
}
