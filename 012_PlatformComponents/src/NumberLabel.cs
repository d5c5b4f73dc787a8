/*
 * Label that shows an integer with thousands separators and reads it back by removing the commas.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Platform.Components
{
    public class NumberLabel : Label 
    {
        public NumberLabel()
        {
        }

        [Category("外观")]
        public int Value
        {
            get {
                string txt = this.Text.Trim().Replace(",", "");
                if (txt.Length == 0) return 0;
                return Convert.ToInt32(txt);
            }
            set
            {
                // For example, 1234567 shows as "1,234,567" and 0 shows as "0".
                this.Text = value.ToString("###,###,##0");
            }
        }

    }
}
