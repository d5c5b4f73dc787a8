/*
 * A tool strip button with the same lazy permission check as RightCheckButton, except that the
 * software ID comes from the owning strip, which must implement ICheckItemsRightable. A strip's
 * CheckItemsRight walk reads CanShow and CanEnable, and OnClick reads CanClick, so whichever read
 * comes first performs the lookup.
 */
using System;
using System.Windows.Forms;
using Platform.Users;
using Platform.Users.Right;
namespace Platform.Components
{
    public class RightCheckToolStripButton : ToolStripButton, ICheckRightable
    {
        /// <summary>
        /// Every right starts granted and no check is on, so without configuration the button acts
        /// like a plain ToolStripButton.
        /// </summary>
        public RightCheckToolStripButton()
        {
            _hasChecked = false;
            _key = "";
            _canClick = true;
            _canEnable = true;
            _canShow = true;
            _showCheck = false;
            _enableCheck = false;
            _clickCheck = false;
        }

        /// <summary>
        /// True once rights come from the store or the fallback event; it blocks any further
        /// lookup.
        /// </summary>
        bool _hasChecked;
        bool _canClick;
        bool _canShow;
        bool _canEnable;

        string _key;
        bool _showCheck;
        bool _enableCheck;
        bool _clickCheck;

        /// <summary>
        /// 需要检查的权限项
        /// </summary>
        [System.ComponentModel.Category("权限检查")]
        [System.ComponentModel.DefaultValue("")]
        public string CheckKey
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
        /// <summary>
        /// 需要点击检查
        /// </summary>
        [System.ComponentModel.Category("权限检查")]
        [System.ComponentModel.DefaultValue(false)]

        public bool NeedClickCheck
        {
            get
            {
                return _clickCheck;
            }
            set
            {
                _clickCheck = value;
                // An empty key takes the current Text, so the key depends on whether Text was
                // assigned before this flag.
                if (_key == "")
                    _key = this.Text;
                // Enabling the check denies clicking until rights are resolved; disabling it
                // grants again.
                _canClick = !_clickCheck;
            }
        }
        /// <summary>
        /// 需要检查是否显示权限
        /// </summary>
        [System.ComponentModel.Category("权限检查")]
        [System.ComponentModel.DefaultValue(false)]
        public bool NeedShowCheck
        {
            get
            {
                return _showCheck;
            }
            set
            {
                _showCheck = value;
                if (_key == "")
                    _key = this.Text;
                _canShow = !_showCheck;
            }
        }
        /// <summary>
        /// 需要启用检查权限
        /// </summary>
        [System.ComponentModel.Category("权限检查")]
        [System.ComponentModel.DefaultValue(false)]
        public bool NeedEnableCheck
        {
            get
            {
                return _enableCheck;
            }
            set
            {
                _enableCheck = value;
                if (_key == "")
                    _key = this.Text;
                _canEnable = !_enableCheck;
            }
        }
        /// <summary>
        /// 是否可以被点击
        /// </summary>
        [System.ComponentModel.Category("权限设置")]
        [System.ComponentModel.DefaultValue(true)]
        public bool CanClick
        {
            get
            {
                // The first read resolves rights and can overwrite a value set earlier through the
                // setter.
                CheckRights();
                return _canClick;
            }
            set
            {
                _canClick = value;
            }
        }

        /// <summary>
        /// 是否可以显示
        /// </summary>
        [System.ComponentModel.Category("权限设置")]
        [System.ComponentModel.DefaultValue(true)]
        public bool CanShow
        {
            get
            {
                CheckRights();
                return _canShow;
            }
            set
            {
                _canShow = value;
            }
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        [System.ComponentModel.Category("权限设置")]
        [System.ComponentModel.DefaultValue(true)]
        public bool CanEnable
        {
            get
            {
                CheckRights();
                return _canEnable;
            }
            set
            {
                _canEnable = value;
            }
        }
        /// <summary>
        /// 检查该控件指示的权限项权限
        /// </summary>
        public void CheckRights()
        {
            // Cached result: once set, neither the store nor RightChecking is consulted again.
            if (_hasChecked)
                return;
            try
            {
                //是管理员则给予所有权限
                if (User.CurrentUser.CheckIsAdmin())
                {
                    // Administrators bypass the store, and _hasChecked stays false so this test
                    // reruns on each read.
                    _canClick = true;
                    _canEnable = true;
                    _canShow = true;
                    return;
                }
                // Not yet on a strip: the return leaves the method entirely, caching nothing and
                // raising no event, so the next read tries again.
                if (this.Owner == null)
                    return;
                 // An owner that does not implement ICheckItemsRightable makes this cast throw,
                 // and the catch sends control to the fallback event.
                 string sid=((ICheckItemsRightable)this.Owner).SoftID;
                UserRight ur = UserRight.GetUserRight(sid,_key,User.CurrentUser.ID);
                _canClick = ur.ClickRight;
                _canEnable = ur.EnableRight;
                _canShow = ur.ShowRight;
                _hasChecked = true;
            }
            catch
            {
                
            }
            // Still false only after an exception in the lookup path.
            if (_hasChecked)
                return;
            // A handler may set the Can* values; whether it does or not, the result is then
            // cached.
            OnRightChecking();
            _hasChecked = true;
        }

        protected virtual void OnRightChecking()
        {
            if (RightChecking!=null)
                RightChecking(this);
        }

        [System.ComponentModel.Category("权限验证")]
        public event CheckingRightEventHandler RightChecking;

        protected override void OnClick(EventArgs e)
        {
            if (_clickCheck)
            {
                // A denied click shows a message and skips base.OnClick, so no Click handler runs.
                if (!CanClick)
                {
                    MessageBox.Show("您没有足够的权限执行操作！");
                    return;
                }
            }
            base.OnClick(e);
        }

    }
}
