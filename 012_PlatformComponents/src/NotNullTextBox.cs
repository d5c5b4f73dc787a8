/*
 * Text box that checks its text when focus leaves. With CanNull false it rejects empty text, and
 * with MinLength above zero it rejects shorter text; in both cases it shows a message built from
 * Message and takes focus back. By default, empty text of any length is allowed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Platform.Components
{
    public class NotNullTextBox : System.Windows.Forms.TextBox 
    {
        private string _msg;

        public string Message
        {
            get {
                return _msg;
            }
            set {
                _msg = value ;
            }
        }

        private bool _cannull;

        public bool CanNull
        {
            get
            {
                return _cannull;
            }
            set
            {
                _cannull = value;
            }
        }

        private int _minlength;

        public int MinLength
        {
            get 
            {
                return _minlength;
            }
            set
            {
                _minlength = value;
            }
        }

        public NotNullTextBox() 
        {
            _msg = "";
            _cannull = true;
            _minlength = 0;
        }

        /// <summary>
        /// When either check fails, base.OnLeave is skipped, so Leave handlers attached to the
        /// control are not raised.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (!_cannull)
            {
                if (Platform.Common.EmptyChecker.IsStringEmpty(this.Text))  
                {
                    MessageBox.Show(this.Name + _msg + "不能为空。","1");
                    this.Focus();
                    return;
                }
            }

            // This check runs even when CanNull is true, so with MinLength 3 both "" and "ab" are
            // rejected.
            if (this.Text.Length < _minlength)
            {
                MessageBox.Show(_msg + "最小长度为" + _minlength.ToString() + "。","2");
                this.Focus();
            }
            else
            {
                base.OnLeave(e);
            }
        }

        [Browsable(false)]
        public bool IsNull
        {
            // Returns false, after showing the empty message, when the text counts as empty, and
            // true otherwise; CanNull is not consulted.
            get
            {
                if (Platform.Common.EmptyChecker.IsStringEmpty(this.Text))
                {
                    System.Windows.Forms.MessageBox.Show(this.Name + _msg + "不能为空。","3");
                    return false;
                }
                else
                    return true;
            }
        }

    }
}
