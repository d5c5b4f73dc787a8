/*
 * Text box that accepts only typed digits and backspace, and exposes its text as an int.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Platform.Components
{
    public class NumberOnlyTextBox : TextBox
    {
        public NumberOnlyTextBox() : base()
        {

        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 48 to 57 are the character codes of '0' to '9', and 8 is backspace; marking any
            // other key as handled keeps it out of the text, so minus signs and decimal points
            // cannot be typed.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        [Category("外观")]
        public int Value
        {
            get
            {
                string txt;
                try
                {
                    txt = this.Text.Trim();
                    if (txt.Length == 0)
                        return 0;
                    else
                        return Convert.ToInt32(txt);
                }
                catch
                {
                    // Any conversion failure reads as 0; for example, "3000000000" is above
                    // int.MaxValue and gives 0.
                    return 0;
                }
            }
            set
            {
                this.Text = value.ToString();
            }
        }
    }
}
