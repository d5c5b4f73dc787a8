/*
 * Composes and sends plain-text mail: the user picks a sender outbox, names recipients, writes a
 * subject and body, and builds an attachment list. The constructor sets up the controls, Load
 * fills the outbox list and copies any preset Title, Email, Content and ListAttachment into the
 * controls, and Send parses the recipient text and mails each address separately. The field _la is
 * the state shared by the attachment add, delete and clear handlers and by Send, and it is rebound
 * to the grid after every change. When Send finishes it shows one report covering all recipients
 * and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using Platform.Users;
using Platform.Mail;
using Platform.App.Mail.Dialog;
using Platform.LinQData.PublicData;
using System.Text.RegularExpressions;

namespace Platform.App.Mail
{
    public partial class FrmMail : Form
    {
        /// <summary>
        /// Attachment list bound to the grid and read by Send; null means no attachments. Add
        /// creates it when needed and Clear sets it back to null, and a preset ListAttachment is
        /// assigned here by reference, so both names point to the same list.
        /// </summary>
        private List<CMAttachment> _la = null;
        public string Title { get; set; }
        public string Email { get; set; }
        public string Content { get; set; }
        public List<CMAttachment> ListAttachment { get; set; }
        /// <summary>
        /// Hint text shown in the recipient box while it is empty; the Enter and Leave handlers
        /// swap it in and out, and Send treats it as an empty box.
        /// </summary>
        string _tip_linkman = "收件人地址请用英文分号隔开，如 admin@mail.example;";
        /// <summary>
        /// The pattern has no anchors, so IsMatch succeeds when an address appears anywhere inside
        /// the text being tested.
        /// </summary>
        string _strRegex = @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
        public FrmMail()
        {
            InitializeComponent();
            InitUI();
        }
        void InitUI()
        {
            // With column generation off, the grid shows only the designer columns, filled through
            // their DataPropertyName.
            dgvAtta.AutoGenerateColumns = false;
            pb.Visible = false;
            txbLinkman.Text = _tip_linkman;
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            tsbAdd.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            tsbAdd.ImageScaling = ToolStripItemImageScaling.None;
            tsbDelete.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
            tsbClear.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("qingchu").Icon.ToArray());
            tsbClear.ImageScaling = ToolStripItemImageScaling.None;
        }
        /// <summary>
        /// ReloadData runs first so the outbox combo is filled before the preset values are
        /// applied. Each preset overrides a control only when it is non-null, and attachments are
        /// bound only when the list has at least one item; otherwise _la stays null.
        /// </summary>
        private void FrmMail_Load(object sender, EventArgs e)
        {
            ReloadData();
            if (Title != null)
            { txbTitle.Text = Title; }
            if (Email != null)
            { txbLinkman.Text = Email; }
            if (Content != null)
            { txbContent.Text = Content; }
            if (ListAttachment != null && ListAttachment.Count > 0)
            {
                _la = ListAttachment;
                dgvAtta.DataSource = ListAttachment;
            }

            
        }

        private void tsbOutBoxSetting_Click(object sender, EventArgs e)
        {
            using (DlgOutBoxList cf = new DlgOutBoxList())
            {
                if (DialogResult.Yes == cf.ShowDialog())
                { ReloadData(); }
            }
        }

        void FillDataInTxbLinkman(List<CMLinkman> l)
        {
            txbLinkman.Tag = l;
            string strContect = "";
            foreach (CMLinkman n in l)
            {
                strContect += n.TORVODEXUserLinkmanName + ":" + n.Email + ";";
            }
            txbLinkman.Text = strContect;

        }
        private void lnkLblAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Setting DataSource to null and then back to _la makes the grid re-read a list that was
        /// changed in place. The panel height is 100 when the list is empty; otherwise it is
        /// (count+2)*25, applied only when above 100. For example, 3 items give 125, with the grid
        /// at 105, while 2 items give exactly 100 and leave the height unchanged.
        /// </summary>
        void ReloaddgvAtta()
        {
           
            dgvAtta.DataSource = null;
           
            dgvAtta.DataSource = _la;
            if (_la == null || _la.Count < 1)
            {
                p_attachment.Height = 100;
            }
            else
            {
                int h = (_la.Count + 2) * 25;
                if (h > 100)
                {
                    p_attachment.Height = h;
                    dgvAtta.Height = h - 20;
                }
            }
            dgvAtta.Refresh();
        }

        /// <summary>
        /// Checks run in this order: an outbox is selected, the user confirms an empty subject, and
        /// then the recipients are parsed and validated. Any failure returns before anything is
        /// sent.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            CMOutBox cmob = null;
            //附件
            List<CMAttachment> l_attach = null;
            //主题
            string strSubject = null;
            //内容
            string strBody = null;

            //先验证是否合法
            if (cmbOutBox.SelectedItem == null)
            {
                MessageBox.Show("请先选择发件箱，或设置发件箱。", "提示");
                return;
            }
            cmob = cmbOutBox.SelectedItem as CMOutBox;
            //查看是否有标题

            strSubject = txbTitle.Text;
            if (string.IsNullOrEmpty(strSubject))
            {
                if (MessageBox.Show("确定不用标题吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }
            string s = txbLinkman.Text;
            // The hint text left in the box counts as no recipient.
            if (s == _tip_linkman) { s = ""; }
            string errorlinkman = "";
            List<string> lsl = new List<string>();
            // A non-null Tag lets an empty box pass this check, but the parse below then finds no
            // address and stops at the validation message.
            if (txbLinkman.Tag == null && string.IsNullOrEmpty(s))
            {
                MessageBox.Show("请先选择收件人，或输入收件人邮箱，如\"admin@mail.example;\"或\"user1@mail.example;user2@mail.example;\"。", "提示");
                return;
            }
            // Each ';'-separated entry is either "name:email" or a bare address, and empty
            // entries, such as the one after a trailing ';', are skipped. An entry with more than
            // one ':' has more than two parts and is neither added nor reported.
            string[] ls1 = s.Split(';');
            foreach (string ns in ls1)
            {
                
                Regex reg = new Regex(_strRegex);
                if (string.IsNullOrEmpty(ns))
                { continue; }
                if (ns.Contains(":"))
                {
                    string[] ls2 = ns.Split(':');
                    if (ls2 != null && ls2.Length == 2)
                    {
                        string l = ls2[1];
                        if (reg.IsMatch(l))
                        {
                            lsl.Add(l);
                        }
                        else
                        {
                            errorlinkman += "请核对联系人中的电子邮箱是否正确。\r\n" + l;
                        }
                    }
                }
                else
                {
                    if (reg.IsMatch(ns))
                    {
                        lsl.Add(ns);
                    }
                    else
                    {
                        errorlinkman += "请核对联系人中的电子邮箱是否正确。\r\n" + ns;
                    }
                }
            }
            // A single invalid address stops the whole send, even when other addresses are valid.
            if ((lsl == null || lsl.Count < 1) || !string.IsNullOrEmpty(errorlinkman))
            {
                MessageBox.Show("请核对收件人的电子邮箱是否正确。\r\n" + errorlinkman, "提示");
                return;
            }
            if (_la != null)
            {
                l_attach = _la;
            }
            strBody = txbContent.Text;
            pb.Minimum = 0;
            pb.Maximum = lsl.Count;
            pb.Visible = true;
            string re = "";
            // Each recipient gets its own MailMessage and SmtpClient, so a failure for one address
            // is added to the report and the loop moves on to the next. Attachments are opened
            // from their file paths at send time, not from their Data bytes. The timeout of 600000
            // ms is ten minutes.
            for (int i = 0; i < lsl.Count; i++)
            {
                MailAddress f = null;
                MailAddress t = null;
                MailMessage mail = null;
                SmtpClient client = null;
                
                try
                {
                    pb.Value = i;
                    f = new MailAddress(cmob.Email, cmob.OutBoxName);
                    t = new MailAddress(lsl[i]);
                    mail = new MailMessage(f, t);
                    mail.Subject = strSubject;
                    mail.Body = strBody;
                    mail.IsBodyHtml = false;
                    if (l_attach != null && l_attach.Count > 0)
                    {
                        foreach (CMAttachment na in l_attach)
                        {
                            Attachment att = new Attachment(na.FileName);
                            mail.Attachments.Add(att);
                        }
                    }
                    client = new SmtpClient(cmob.SMTP);
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                    client.Timeout = 600000;
                    client.Credentials = new NetworkCredential(cmob.EmailUserName, cmob.EmailUserPassword);
                    client.Send(mail);
                    re += "发送邮件到" + lsl[i] + "成功。\r\n";
                }
                catch (Exception ex)
                {
                    re += "发送邮件到" + lsl[i] + "失败。\r\n参考消息:" + ex.Message + "\r\n";
                }
                finally
                {
                    client = null;
                    if (mail != null)
                    {
                        mail.Dispose();
                    }
                }
                pb.Value = pb.Maximum;
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            MessageBox.Show(re);
            pb.Visible = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Loads the current user's outboxes. If the query returns null, the combo keeps its
        /// existing items, and the first item is selected whenever any exist.
        /// </summary>
        void ReloadData()
        {
            List<CMOutBox> ls = CMOutBox.GetListOutBoxByUserName(User.CurrentUser.ID);
            if (ls != null)
            {
                cmbOutBox.Items.Clear();
                cmbOutBox.Items.AddRange(ls.ToArray());
            }
            if (cmbOutBox.Items.Count > 0)
            {
                cmbOutBox.SelectedIndex = 0;
            }
        }

        private void lnkLblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        private void lnkLblRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        /// <summary>
        /// Reloads the outbox list only when the settings dialog returns Yes, so the combo picks up
        /// any outboxes added or changed there.
        /// </summary>
        private void btnsetting_Click(object sender, EventArgs e)
        {
            using (DlgOutBoxList cf = new DlgOutBoxList())
            {
                if (DialogResult.Yes == cf.ShowDialog())
                { ReloadData(); }
            }
        }

        private void txbLinkman_Enter(object sender, EventArgs e)
        {
            if (txbLinkman.Text.Equals(_tip_linkman))
            {
                txbLinkman.Text = "";
            }
        }

        private void txbLinkman_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txbLinkman.Text))
            {
                txbLinkman.Text = _tip_linkman;
            }
        }

        /// <summary>
        /// On Yes, the chosen contacts replace both the box text and its Tag.
        /// </summary>
        private void btnSelectReceiver_Click(object sender, EventArgs e)
        {
            using (DlgLinkmanList cf = new DlgLinkmanList())
            {
                if (DialogResult.Yes == cf.ShowDialog(this))
                {
                    List<CMLinkman> l = cf.MLinkman;
                    FillDataInTxbLinkman(l);
                }
            }
            
        }

        /// <summary>
        /// Each chosen file becomes an attachment whose bytes are read into Data when the file
        /// exists. ListOrder continues from the current grid row count; for example, with 2 rows,
        /// adding 3 files gives orders 3, 4 and 5.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog oOpenDiag = new OpenFileDialog();
            oOpenDiag.Multiselect = true;
            if (oOpenDiag.ShowDialog(this) == DialogResult.OK)
            {
                string[] fil = oOpenDiag.FileNames;
                if (fil != null)
                {
                    int i = 1;
                    foreach (string n in fil)
                    {
                        CMAttachment na = new CMAttachment();
                        na.AttachmentName = System.IO.Path.GetFileNameWithoutExtension(n);
                        if (System.IO.File.Exists(n))
                        {
                            using (System.IO.FileStream f = System.IO.File.OpenRead(n))
                            {
                                byte[] fsb = new byte[f.Length];
                                f.Read(fsb, 0, (int)f.Length);
                                na.Data = fsb;
                            }
                        }
                        na.FileType = System.IO.Path.GetExtension(n);
                        na.ID = 0;
                        na.ListOrder = dgvAtta.Rows.Count + (i++);
                        na.MailID = 0;
                        na.TORVODEXUserName = User.CurrentUser.ID;
                        na.FileName = n;
                        if (_la == null)
                        {
                            _la = new List<CMAttachment>();
                        }
                        _la.Add(na);
                    }
                    ReloaddgvAtta();
                }
            }
        }

        /// <summary>
        /// Removes the selected rows' bound items from the grid's list, walking backwards, then
        /// renumbers ListOrder from 1 and rebinds. With no row selected the loop does nothing, but
        /// the list is still renumbered and rebound.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            bool del = false;
            DataGridViewSelectedRowCollection sr = dgvAtta.SelectedRows;
            List<CMAttachment> l = dgvAtta.DataSource as List<CMAttachment>;
            if (sr != null)
            {
                for(int i=sr.Count-1;i>-1;i--)
                {
                    
                        CMAttachment na=(CMAttachment)sr[i].DataBoundItem;
                        l.Remove(na);                    
                }
                
                del = true;
                dgvAtta.DataSource = null;
                _la = l;
            }
            if (del)
            {
                if (_la != null && _la.Count > 0)
                {
                    for (int j = 0; j < _la.Count; j++)
                    {
                        _la[j].ListOrder = j + 1;
                    }
                }
                ReloaddgvAtta();
            }
        }

        /// <summary>
        /// Dropping the list makes ReloaddgvAtta show an empty grid and set the panel to its
        /// minimum height of 100.
        /// </summary>
        private void tsbClear_Click(object sender, EventArgs e)
        {
            _la = null;            
            ReloaddgvAtta();
        }
    }
}
