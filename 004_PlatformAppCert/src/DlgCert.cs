/*
 * Dialog for entering or editing one certificate record through the embedded UCCert control. On OK
 * it reads the record back from the control and checks the dates, the order and how many
 * certificates the order already has. It then inserts the record for Add and Copy, taking a fresh
 * certificate number and renaming its file if the entered number is already used. For Modify it
 * updates the record and clears the signature step. Closing deletes the file at the record's path,
 * and the control's result-application close event is re-raised as this form's OnResultAppClosed
 * after the form is shown again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.App.Cert.Controls;

namespace Platform.App.Cert
{
    public partial class DlgCert : Form
    {
        public TCertDetail _item;
        /// <summary>
        /// Chooses the branch in btnOK_Click; a value other than Add, Copy or Modify passes
        /// validation and then saves nothing.
        /// </summary>
        DoDataType _type;

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        /// <param name="item">证书对象</param>
        /// <param name="type">操作类型，新增-0 修改-1 查看-2</param>
        public DlgCert(TCertDetail item, DoDataType type)
        {
            InitializeComponent();
            //初始化界面
            InitUI();
            //加载控件下拉列表
            ucCert1.LoadComboBoxData();
            // The combo box lists are loaded before SetItem or CopyItem applies the record to the
            // control.
            _item = item;
            _type = type;
            //设置表头控件状态
            if (_type.Equals(DoDataType.Copy))
                ucCert1.CopyItem(_item);
            else
                ucCert1.SetItem(_item);
            ucCert1.SetReadOnly(false);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitUI()
        {
            Icon = LinQData.PublicData.SoftIcon.GetIcon(LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
           
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region 表头控件参数验证
            var cert = ucCert1.GetItem();
            if (cert == null)
                return;
            // Only the date parts are compared, so a finish time earlier on the same day as
            // acceptance passes; both dates must be set because .Value is used.
            if (cert.FinishDate.Value.Date < cert.AcceptDate.Value.Date)
            {
                Components.MsgBox.Info("检测日期不能早于送检日期");
                return;
            }
			// Only an empty string is replaced with the current user's name; a null InputMan is
			// kept as is.
			if (cert.InputMan == "")
			{
				cert.InputMan = Platform.Users.User.CurrentUser.Name;
			}
            var orderItem = LinQData.ApparatusData.TApparatus.GetItem(cert.FormNo, cert.FormItemNo.Value);
            if (orderItem == null)
            {
                MessageBox.Show("找不到订单：" + cert.FormNo + "-" + cert.FormItemNo.Value);
                return;
            }

            // Certificates already issued for this order item are counted without this certificate
            // number, so an edited certificate does not count itself. For example, with Quantity
            // 3, three others already issued blocks saving, while two others allows it.
            var certCount = TCertDetail.GetCertOutCountExcept(cert.FormNo, cert.FormItemNo.Value, cert.CertNo);
            if (orderItem.Quantity <= certCount)
            {
                Components.MsgBox.Info(string.Format("该样品数量为{0}台件，已出具报告：{1}份", orderItem.Quantity, certCount));
                return;
            }
            #endregion

            switch (_type)
            {
                //新增与复制
                case DoDataType.Add:
                case DoDataType.Copy:
                    //录入报告信息时插入新对象反而导致报告号被占用，使用check机制排除
                    var cx = LinQData.DBCertData.TCertDetail.GetItem(cert.CertNo);
                    string certNo = "";
                    if (cx != null)//存在报告编号记录
                    {
                        // The replacement number comes from GetNewCertNo for the record's Group,
                        // and the message names the user whose record holds the old number.
                        certNo = TCertDetail.GetNewCertNo(cert.Group);
                        MessageBox.Show("你正在录入的报告号：[" + cx.CertNo + "]已被" + cx.InputMan + "占用。\r\n已重新获取报告号："+certNo);
                        if (cx != null)//存在保存过的
                        {
                            //根据原保存报告编号获取原来的文件路径
                            string oldPath = cert.GetCertPath();
                            //替换报告编号以及相关联文件
                            if (string.IsNullOrEmpty(cert.RecordNo)||cert.RecordNo.Equals(cert.CertNo))
                            {
                                // RecordNo follows the certificate number only when it was empty
                                // or equal to it; a distinct record number such as R7 is kept.
                                cert.RecordNo = certNo;                                
                            }                              
                            cert.CertNo = certNo;
                            // Refreshing the control also matters at close: DlgCert_FormClosed
                            // reads the record back from the control, so it resolves the path with
                            // the new number.
                            ucCert1.SetItem(cert);//重新设置表单项信息，主要是刷新报告编号
                            //根据新报告编号获得文件路径
                            string newPath = cert.GetCertPath();
                            //修改文件名称
                            // MoveTo throws when a file already exists at the new path.
                            if (System.IO.File.Exists(oldPath))
                            {
                                System.IO.FileInfo fi = new System.IO.FileInfo(oldPath);
                                fi.MoveTo(newPath);
                            }
                        }
                    }                 
                    //创建新对象
                    if (cert.Insert())
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // A failed Insert saves nothing, so the dialog stays open for another try.
                        MessageBox.Show("保存报告失败");
                    }
                    break;

                //修改
                case DoDataType.Modify:
                    if (cert.Step != 0)
                    {
                        if (MessageBox.Show("该报告已有签名，你确定要修改吗\r\n编辑后重新签名", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }
                    // Step is reset to 0 on every modify, so CCert's print preparation merges no
                    // signatures until the record is signed again.
                    cert.Step = 0;
                    // A false result leaves DialogResult unset, so the dialog stays open and shows
                    // no message.
                    if (cert.update(ucCert1._IsUpdateResult))
                    {
                        DialogResult = DialogResult.OK;
                    }
                    break;
            }

        }

        /// <summary>
        /// 窗体载入时，注册检验结果录入应用程序关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DlgCert_Load(object sender, EventArgs e)
        {
            ucCert1.OnResultAppClosed += new EventHandler(ucCert_OnResultAppClosed);
        }

        /// <summary>
        /// 检验结果录入界面关闭事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucCert_OnResultAppClosed(object sender, EventArgs e)
        {
            // The form is shown again before subscribers are notified and is activated afterwards;
            // subscribers receive this form as sender and null event data.
            Show();//重新显示报告窗口
            if (OnResultAppClosed != null)
                OnResultAppClosed(this, null);
            Activate();//窗口获取焦点
        }

        /// <summary>
        /// 根据状态删除报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DlgCert_FormClosed(object sender, FormClosedEventArgs e)
        {
            var cert = ucCert1.GetItem();
            // This runs on every close, whether by OK or Cancel, and deletes the file at the
            // record's current path. GetItem gives null while a required field is empty.
            if (cert != null)
                CCert.DeleteDatum(cert.GetCertPath());
        }      

        /// <summary>
        /// 检验结果录入应用程序关闭
        /// </summary>
        public event EventHandler OnResultAppClosed;      
    }
}
