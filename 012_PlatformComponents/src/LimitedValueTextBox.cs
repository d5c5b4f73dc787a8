using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Platform.Components 
{
    public class LimitedValueTextBox : NumberOnlyTextBox
    {
        /// <summary>
        /// A limit of 0 means no limit, so 0 itself cannot be used as a bound.
        /// </summary>
        private int _min;
        private int _max;

        public LimitedValueTextBox() : base()
        {
            _max = 0;
            _min = 0;
            this.Leave += ClampToMinimumOnLeave;
        }

        private void ClampToMinimumOnLeave(object sender, EventArgs e)
        {
            if (_min != 0 && this.Value < _min) this.Value = _min;
        }

        /// <summary>
        /// Clamps the value on every text change, the minimum only while the box is not being edited
        /// (it is applied again on leave); setting Value changes Text again, which re-enters this
        /// method once before it settles.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (_min != 0 && !this.Focused)
            {
                // While the user types digit by digit the minimum is applied when focus leaves.
                if (this.Value < _min) this.Value = _min;
            }
            if (_max != 0)
            {
                if (this.Value > _max) this.Value = _max;
            }
            base.OnTextChanged(e);
        }

        [Category("取值限制")]
        public int MaxValue
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
            }
        }

        [Category("取值限制")]
        public int MinValue
        {
            get { return _min; }
            set
            {
                _min = value;
            }
        }

    }
}
