/*
 * Static helpers for WinForms screens: clearing, recoloring and locking input controls in a
 * container, centering a control, finding an open MDI child by name, and validating strings with
 * message-box feedback. Controls are matched by exact runtime type name, so a subclass of TextBox
 * or ComboBox is not handled as one. Only the clearing routine descends into nested containers;
 * the color and read-only routines touch direct children only. Chained string checks stop at the
 * first failure, which shows its own message and returns false.
 */
using System ;
using System.Drawing;
using System.Windows.Forms;

using Platform.Common;

namespace Platform.Components
{
	/// <summary>
	/// Summary description for PlatformWinFormControl.
	/// </summary>
	public class PlatformWinFormControl
	{
		public static void ClearDataInCtl(Control ctl)
		{
			for(int i = 0; i < ctl.Controls.Count;i++)
			{
				switch(ctl.Controls[i].GetType().Name)
				{
					case "TextBox" :
						ctl.Controls[i].Text = "";
						break;
					case "ComboBox" :
						// Only editable combo boxes get their text cleared; a DropDownList keeps
						// its current selection.
						if( ((ComboBox)ctl.Controls[i]).DropDownStyle != ComboBoxStyle.DropDownList )
							ctl  .Controls[i].Text = "";
						break;
					case "ListBox" :
						ListBox ltMyListBox = (ListBox) ctl.Controls[i];
						// An empty list is left as is; otherwise the first item becomes selected.
						if(ltMyListBox.Items.Count > 0)
							ltMyListBox.SelectedIndex = 0;
						break ;
					case "DateTimePicker" :
						((DateTimePicker) ctl.Controls[i]).Value = Convert.ToDateTime("1900-01-01");
						break ;
					default :
						// Any other control, including containers such as panels or group boxes,
						// is searched recursively for its own children.
						ClearDataInCtl(ctl.Controls[i]);
						break;
				}
			}

		}

		public static void InitForeColorInCtl(Control ctl)
		{
			for(int i=0;i<ctl.Controls.Count;i++)
			{
				switch(ctl.Controls[i].GetType().Name)
				{
					case "TextBox" :
						TextBox txtControl = (TextBox) ctl.Controls[i];
						txtControl.ForeColor = Color.Black;
						break ;
					case "ComboBox" :
						ComboBox cmbControl = (ComboBox) ctl.Controls[i];
						cmbControl.ForeColor = Color.Black;
						break ;
				}
			}
		}

		public static void SetDataReadOnlyInCtl(Control ctl, bool isReadOnly)
		{
			for(int i=0;i<ctl.Controls.Count;i++)
			{
				if(ctl.Controls[i].GetType().Name == "TextBox")
				{
					TextBox txtControl = (TextBox) ctl.Controls[i];
					txtControl.ReadOnly = isReadOnly;
				}
				if(ctl.Controls[i].GetType().Name == "ComboBox")
				{
					ComboBox cmbControl = (ComboBox) ctl.Controls[i];
					cmbControl.Enabled = !isReadOnly;
				}
				if(ctl.Controls[i].GetType().Name == "ListBox")
				{
					ListBox lstControl = (ListBox) ctl.Controls[i];
					lstControl.Enabled = !isReadOnly;
				}
				if(ctl.Controls[i].GetType().Name == "DateTimePicker")
				{
					DateTimePicker dtmControl = (DateTimePicker) ctl.Controls[i];
					dtmControl.Enabled = !isReadOnly;
				}
			}
		}

		public static void LocalControlMiddle(Control ctl)
		{
			// Integer division centers the control within its parent, so Parent must be set; e.g.
			// parent width 300 and control width 101 give Left 99.
			ctl.Left = (ctl.Parent.Width - ctl.Width) / 2;
			ctl.Top = (ctl.Parent.Height - ctl.Height) / 2;
		}

		/// <summary>
		/// 验证某个窗体是否已经被打开
		/// </summary>
		/// <param name="mdiForm">MDI父窗体</param>
		/// <param name="strFormName">要打开的窗体名称</param>
		/// <returns>所打开窗体在MDI父窗体中子窗体的索引位置，MDI子窗体未打开时返回-1</returns>
		public static int FormIsLoaded(Form mdiForm, string strFormName)
		{
			// A form that is not an MDI container gets an information box and the same -1 as a
			// not-found name.
			if(!mdiForm.IsMdiContainer)
			{
				MsgBox.Show("没有传入MDI窗体。",MsgBox.MsgTitle,MsgIcon.Information);
				return -1;
			}
			for(int i=0; i<mdiForm.MdiChildren.Length;i++)
			{
				// Names compare case-insensitively via ToUpper; the first match is brought to
				// front before its index is returned.
				if (mdiForm.MdiChildren[i].Name.ToUpper() == strFormName.ToUpper())
				{
					mdiForm.MdiChildren[i].Activate();
					return i;
				}
			}
			return -1;
		}

        /// <summary>
        /// 如果验证不通过，则显示为什么不通过
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="minLength">字符串的最小长度</param>
        /// <param name="descript">出错时提示的名称</param>
        /// <returns></returns>
        public static bool CheckString(string str, int minLength, string descript)
        {
            // Empty input fails here first, so the length check only sees a non-empty string,
            // measured untrimmed.
            if (!CheckString(str, descript))
                return false;
            if (str.Length < minLength)
            {
                MsgBox.Show(descript + "最小长度为" + minLength.ToString() + "。", "验证字符串", MsgIcon.Error);
                return false;
            }

            return true;
        }

        public static bool CheckString(string str, int maxLength, bool isNeedCheckNull, string descript)
        {
            // The emptiness check runs only when the caller asks for it.
            if (isNeedCheckNull)
            {
                if (!CheckString(str, descript))
                    return false;
            }
            if (str.Length > maxLength)
            {
                MsgBox.Show(descript + "最大长度为" + maxLength.ToString(), "验证字符串", MsgIcon.Error);
                return false;
            }

            return true;
        }

        public static bool CheckString(string str, int minLength, int maxLength, string descript)
        {
            if (!CheckString(str, descript))
                return false;
            // Trimming after the empty check means surrounding spaces don't count: " ab " with
            // minLength 3 fails as length 2.
            str = str.Trim();

            // Both bound checks rerun the empty check on the trimmed value.
            if (!CheckString(str, minLength, descript))
                return false;
            if (!CheckString(str, maxLength, true, descript))
                return false;

            return true;
        }

        public static bool CheckString(string str, string descript)
        {
            // Emptiness is decided by EmptyChecker.IsStringEmpty; the message names the field
            // through descript.
            if (EmptyChecker.IsStringEmpty(str))
            {
                MsgBox.Show(descript + "不能为空。", "验证字符串", MsgIcon.Error);
                return false;
            }

            return true;
        }
	}
}
