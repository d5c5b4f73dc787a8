/*
 * Label that shows a decimal with thousands separators and two decimal places, and reads it back
 * by removing the commas.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Platform.Components
{
    public class DecimalLabel : Label
    {
        public DecimalLabel() : base()
        {
        }

        [Category("外观")]
        public decimal Value
        {
            get
            {
                string txt = this.Text.Trim().Replace(",", "");
                if (txt.Length == 0) return Decimal.Zero;
                return Convert.ToDecimal(txt);
            }
            set
            {
                // For example, 1234.5 shows as "1,234.50" and 0 shows as "0.00".
                this.Text = value.ToString("###,###,##0.00");
            }
        }

    }
}
