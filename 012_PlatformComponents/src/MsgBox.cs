 
/*
 * Shorthands over MessageBox.Show. MsgBox adds overloads with default buttons, icon and caption,
 * plus Info, Error and Question helpers, while MsgBtn, MsgIcon and MsgDefaultBtn expose the
 * MessageBox enum values as static fields.
 */
using System.Windows.Forms;

namespace Platform.Components
{
    /// <summary>
    /// visual的MessageBox的简要定义
    /// </summary>
    public class MsgBox
    {

        public static string MsgTitle = "";
        public static DialogResult Show(string content, string title, MessageBoxButtons msgBtn, MessageBoxIcon msgIcon)
        {
            return MessageBox.Show(content, title, msgBtn, msgIcon);
        }

        public static DialogResult Show(string content, string title, MessageBoxIcon msgIcon)
        {
            return MessageBox.Show(content, title, MessageBoxButtons.OK, msgIcon);
        }

        /// <summary>
        /// When no caption is given, the box has an empty title, an OK button and the asterisk
        /// icon.
        /// </summary>
        public static DialogResult Show(string content)
        {
            return MessageBox.Show(content, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult Show(string content, string title)
        {
            return MessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The extra argument picks which button Enter activates; for example, Button2 selects the
        /// second button.
        /// </summary>
        public static DialogResult Show(string content, string title, MessageBoxButtons msgBtn, MessageBoxIcon msgIcon, MessageBoxDefaultButton msgDefaultBtn)
        {
            return MessageBox.Show(content, title, msgBtn, msgIcon, msgDefaultBtn);
        }


        /// <summary>
        /// The params array lets the caption be left out; only its first element is used, and when
        /// none is passed the default caption applies.
        /// </summary>
        public static void Info(string information, params string[] title)
        {
            Show(information, title.Length > 0 ? title[0] : "请注意", MessageBoxIcon.Information);
        }

        public static void Error(string error, params string[] title)
        {
            Show(error, title.Length > 0 ? title[0] : "出错了", MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns true only for Yes; choosing No gives false, and Yes is the default button, so
        /// pressing Enter answers Yes.
        /// </summary>
        public static bool Question(string question, params string[] title)
        {
            return MessageBox.Show(question, title.Length > 0 ? title[0] : "请选择", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }
    }

    public class MsgBtn
    {
        public MsgBtn()
        {

        }
        /// <summary>
        /// These are plain static fields, not constants, so they can be reassigned at run time, and
        /// every caller that reads them would then see the new value.
        /// </summary>
        public static MessageBoxButtons OK = MessageBoxButtons.OK;
        public static MessageBoxButtons YesNo = MessageBoxButtons.YesNo;
        public static MessageBoxButtons AbortRetryIgnore = MessageBoxButtons.AbortRetryIgnore;
        public static MessageBoxButtons OKCancel = MessageBoxButtons.OKCancel;
        public static MessageBoxButtons RetryCancel = MessageBoxButtons.RetryCancel;
        public static MessageBoxButtons YesNoCancel = MessageBoxButtons.YesNoCancel;
    }

    public class MsgIcon
    {
        public MsgIcon()
        {

        }
        public static MessageBoxIcon Information = MessageBoxIcon.Information;
        public static MessageBoxIcon Question = MessageBoxIcon.Question;
        public static MessageBoxIcon Error = MessageBoxIcon.Error;
        public static MessageBoxIcon Stop = MessageBoxIcon.Stop;
        public static MessageBoxIcon Warning = MessageBoxIcon.Warning;

    }
    public class MsgDefaultBtn
    {
        public MsgDefaultBtn()
        {

        }
        /// <summary>
        /// Button1 to Button3 count from the left among the buttons that are shown.
        /// </summary>
        public static MessageBoxDefaultButton Button1 = MessageBoxDefaultButton.Button1;
        public static MessageBoxDefaultButton Button2 = MessageBoxDefaultButton.Button2;
        public static MessageBoxDefaultButton Button3 = MessageBoxDefaultButton.Button3;
    }

}
