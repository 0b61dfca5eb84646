/*
 * Pairs a control with two strings, cn and en, held in public fields that the constructor sets.
 */
using System.Windows.Forms;

namespace YY_NET_BMS
{
    public class LabelLang
    {
        public Control ctlObj;
        public string cn;
        public string en;

        public LabelLang(Control ctlObj, string cn, string en)
        {
            this.ctlObj = ctlObj;
            this.cn = cn;
            this.en = en;
        }
    }
}
