/*
 * Builds date trees that fill in only when a node is first extended: a year node adds month nodes
 * and a month node adds day nodes. Each node keeps its number in IDValue and shows it zero-padded
 * with a suffix character. A year gives each month it creates its child image indices and its
 * up-to-today flag. A month reads its year from its parent node to count its days.
 */
using System;
using System.Windows.Forms;

namespace Platform.Components
{
    public abstract class DateNode : IDKeyNode
    {
        /// <summary>
        /// Defaults to ASC, the enum's zero value. YearNode does not copy it to the months it
        /// creates, so each month must be set on its own.
        /// </summary>
        protected ListDayOrder _order;
        public ListDayOrder ListOrder { get { return _order; } set { _order = value; } }

        protected int _childImageIndex;
        public int ChildNodeImageIndex { set { _childImageIndex = value; } }

        protected int _childSelectedImageIndex;
        public int ChildNodeSelectedImageIndex { set { _childSelectedImageIndex = value; } }

        /// <summary>
        /// When false, extending only raises the Extending event and adds no children. Both
        /// subclasses set it to true.
        /// </summary>
        protected bool _isExtendChildNodes;
        public bool IsExtendChildNodes { set { _isExtendChildNodes = value; } }

        public DateNode(int dateValue)
        {
            this.IDValue = dateValue;
        }

        /// <summary>
        /// Returns the first direct child whose IDValue matches, or null if none does. Any
        /// exception during the scan is swallowed and also gives null, for example a child that is
        /// not an IDKeyNode.
        /// </summary>
        public virtual TreeNode FindChildren(int idValue)
        {
            TreeNode result = null;
            try
            {
                foreach (IDKeyNode node in this.Nodes)
                    if (node.IDValue == idValue)
                        return node;
            }
            catch { }
            return result;
        }
    }

    public class DayNode : DateNode
    {
        public DayNode(int day)
            : base(day)
        {
            this.Text = day.ToString("00日");
        }
    }

    public class MonthNode : DateNode
    {
        private bool _isUpToToday;
        public bool IsUpToToday { set { _isUpToToday = value; } }

        public MonthNode(int month)
            : base(month)
        {
            _isExtendChildNodes = true;
            _isUpToToday = false;
            this.Text = month.ToString("00月");
        }

        override protected void OnExtending()
        {
            base.OnExtending();

            if (!this._isExtendChildNodes) return;
            // Requires this month to sit directly under a YearNode, or the cast fails. The year
            // and month give the day count, so month 2 in a leap year gives 29.
            int year = ((YearNode)this.Parent).IDValue;
            int maxDay = DateTime.DaysInMonth(year, this.IDValue);
            // In the current month with IsUpToToday set, days stop at today. On the 15th, only
            // days 1 to 15 are added.
            if (this._isUpToToday && year == DateTime.Now.Year && this.IDValue == DateTime.Now.Month)
            {
                maxDay = DateTime.Now.Day;
            }

            // ASC adds days from 1 up to maxDay. Any other value adds them from maxDay down to 1,
            // and the tree shows them in that order.
            if (this._order == ListDayOrder.ASC)
            {
                for (int i = 1; i <= maxDay; i++)
                {
                    this.AddDayNode(i);
                }
            }
            else
            {
                for (int i = maxDay; i > 0; i--)
                {
                    this.AddDayNode(i);
                }
            }
        }

        private void AddDayNode(int day)
        {
            DayNode dn = new DayNode(day)
            {
                ImageIndex = this._childImageIndex,
                SelectedImageIndex = this._childSelectedImageIndex,
            };
            this.Nodes.Add((TreeNode)dn);
        }
    }

    public class YearNode : DateNode
    {
        private int _dayImageIndex;
        public int DayNodeImageIndex { set { _dayImageIndex = value; } }

        private int _daySelectedImageIndex;
        public int DayNodeSelectedImageIndex { set { _daySelectedImageIndex = value; } }

        private bool _isUpToToday;
        public bool IsUpToToday { set { _isUpToToday = value; } }

        public YearNode(int year)
            : base(year)
        {
            _isExtendChildNodes = true;
            _dayImageIndex = 0;
            _daySelectedImageIndex = 0;
            _isUpToToday = false;
            this.Text = year.ToString("00年");
        }

        override protected void OnExtending()
        {
            base.OnExtending();

            if (!this._isExtendChildNodes) return;
            // In the current year with IsUpToToday set, months stop at the current one. In month
            // 5, only months 1 to 5 are added.
            int maxValue = 12;
            if (this._isUpToToday && this.IDValue == DateTime.Now.Year)
            {
                maxValue = DateTime.Now.Month;
            }

            if (this._order == ListDayOrder.ASC)
            {
                for (int i = 1; i <= maxValue; i++)
                {
                    this.AddMonthNode(i);
                }
            }
            else
            {
                for (int i = maxValue; i > 0; i--)
                {
                    this.AddMonthNode(i);
                }
            }
        }

        private void AddMonthNode(int month)
        {
            MonthNode mn = new MonthNode(month)
            {
                ImageIndex = this._childImageIndex,
                SelectedImageIndex = this._childSelectedImageIndex,
                ChildNodeImageIndex = this._childImageIndex,
                ChildNodeSelectedImageIndex = this._childSelectedImageIndex,
                IsUpToToday = this._isUpToToday,
            };
            // A nonzero day index overrides the default, so zero means not set. With child index 3
            // and day index 5, months show image 3 and days show image 5.
            if (this._dayImageIndex != 0) mn.ChildNodeImageIndex = this._dayImageIndex;
            if (this._daySelectedImageIndex != 0) mn.ChildNodeSelectedImageIndex = this._daySelectedImageIndex;
            this.Nodes.Add((TreeNode)mn);
        }
    }
}
