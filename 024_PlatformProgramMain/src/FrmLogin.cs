/*
 * Drives the login window. The constructor picks a starting background from the day of the month,
 * loads the icons and the software and unit names, and shows a gray placeholder in the account
 * box. btnLogin_Click checks the account and, in Release mode, the password. It then saves the
 * last user, tries to fetch an OA link into PlatformConfigs, logs the result with CUserLog and
 * sets DialogResult to OK. The back and forward panels cycle the background through the numbered
 * "loginbg" icons using the shared _bg_img_index.
 */
using System;
using System.Windows.Forms;
using Platform.Common;
using Platform.Components;
using Platform.Users;
using Platform.LinQData;
using Platform.LinQData.PublicData;
using Platform.Data;
using Platform.Program.Main.OAWebService;
using Platform.LinQData.BusinessData;
using Platform.Global;
using System.Drawing;
using Newtonsoft.Json;

namespace Platform.Program.Main
{
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// Assigned by User.CheckUser before the password is checked, so a non-null value does not
        /// by itself mean the login succeeded; DialogResult OK does.
        /// </summary>
        private User _loginUser;

        public User GetLoginedUser()
        {
            return _loginUser;
        }

        public FrmLogin()
        {
            InitializeComponent();
            // Uses only the last digit of the day. For example, the 17th gives 7 and icon
            // "loginbg7", while the 10th, 20th and 30th give 0.
            string day = DateTime.Today.Day.ToString();
            string today = day.Substring(day.Length - 1);
            _bg_img_index = Convert.ToInt32(today);
            SetFrmBg(_bg_img_index);

            plogo.BackgroundImage = SoftIcon.GetImage(SoftIcon.GetSoftIcon("ruanjiangongsi").Icon.ToArray());
            puserimg.BackgroundImage = SoftIcon.GetImage(SoftIcon.GetSoftIcon("yonghu").Icon.ToArray());
            ppwdimg.BackgroundImage = SoftIcon.GetImage(SoftIcon.GetSoftIcon("mima").Icon.ToArray());

            pback.BackgroundImage = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xianghou").Icon.ToArray());
            pforward.BackgroundImage = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xiangqian").Icon.ToArray());
            pexit.BackgroundImage = SoftIcon.GetImage(SoftIcon.GetSoftIcon("tuichu").Icon.ToArray());

            tbxUnitName.Text = "";

            // The account box starts with the placeholder text in gray; the Enter and Leave
            // handlers below swap it out and back.
            tbxUid.Text = _default_u_text;
            tbxUid.ForeColor = Color.Gray;

            tbxPwd.ForeColor = Color.Gray;

            btnLogin.BackColor = Color.FromArgb(59, 120, 221);

            tbxSoftwareName.Text = Software.Name;
            lblSoftwareEnNameAndVer.Text = Software.NameEn + ' ' + Software.Version;
            tbxUnitName.Text = Software.UnitName;

            // p1 is 400x400, so subtracting 200 centres it on the primary monitor. For example,
            // 1920x1080 gives Left 760 and Top 340.
            p1.Left = SystemInformation.PrimaryMonitorSize.Width / 2 - 200;
            p1.Top = SystemInformation.PrimaryMonitorSize.Height / 2 - 200;
        }

        /// <summary>
        /// 设置窗体背景图片
        /// </summary>
        /// <param name="i"></param>
        public void SetFrmBg(int i)
        {
            // Index 3 becomes icon name "loginbg3".
            string icon_name = _bg_img_pretext + i.ToString();
            this.BackgroundImage = SoftIcon.GetImage(SoftIcon.GetSoftIcon(icon_name).Icon.ToArray());
        }

        string _default_u_text = "帐号或手机号";
        /// <summary>
        /// 处理输入框的默认文字
        /// </summary>
        private void tbxUid_Enter(object sender, EventArgs e)
        {
            // Clears the box only when it still shows the placeholder, so text the user typed is
            // kept.
            string uid = tbxUid.Text;
            if (uid == _default_u_text)
            {
                tbxUid.Text = "";
            }
            tbxUid.ForeColor = Color.Black;
        }
        /// <summary>
        /// 处理输入框的默认文字
        /// </summary>
        private void tbxUid_Leave(object sender, EventArgs e)
        {
            // A box left empty gets the placeholder back in gray; the placeholder itself stays
            // gray; real text is shown black.
            string uid = tbxUid.Text;
            if(uid == _default_u_text)
            {
                tbxUid.ForeColor = Color.Gray;
            }
            else if (string.IsNullOrEmpty(uid))
            {
                tbxUid.Text = _default_u_text;
                tbxUid.ForeColor = Color.Gray;
            }
            else
            {
                tbxUid.ForeColor = Color.Black;
            }
        }

        private void tbxPwd_Enter(object sender, EventArgs e)
        {
        }

        private void tbxPwd_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The back and forward handlers keep the index in 1 to _bg_img_index_max. Only the
        /// starting value can be 0.
        /// </summary>
        int _bg_img_index = 0;
        int _bg_img_index_max = 9;
        string _bg_img_pretext = "loginbg";// 背景图片的图标名称前缀
        /// <summary>
        /// 登录
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only an empty box stops here. The placeholder text is not empty, so it is passed on
            // to User.CheckUser.
            if (tbxUid.Text == "")
            {
                tbxUid.Focus();
                return;
            }

            PlatformConfigs pref = PlatformConfigs.Default;
            pref.ConnectionStringDbCatalog = PlatformConfigs.Default.ConnectionStringDbCatalog;

            pref.CertCnasPrinterName = "";

            pref.SaveSettings();
            // Set before User.CheckUser so any database access there uses the main connection
            // string.
            DBControler.Default.SetConnectionString(PlatformConfigs.Default.ConnectionStringDbMain); 

            _loginUser = User.CheckUser(tbxUid.Text);
            CUserLog clog;
            // An unknown account is logged with the typed text as ID and an empty name.
            if (_loginUser == null)
            {
                MsgBox.Info(string.Format("请检查用户名 {0} 是否正确，网络连接是否正常。", tbxUid.Text));
                clog = new CUserLog(tbxUid.Text, "");
                clog.Login("用户名错误");
                tbxUid.SelectAll();
                tbxUid.Focus();
            }
            else
            {
                // Debug and Test modes accept any password; only Release checks it.
                switch (Program._runmode)
                {
                    case RunMode.Debug:
                    case RunMode.Test:
                        break;
                    case RunMode.Release:
                        if (!User.CheckPassword(tbxUid.Text, tbxPwd.Text))
                        {
                            MsgBox.Info("密码错误！");
                            tbxPwd.Text = "";
                            tbxPwd.Focus();
                            CUserLog clog2 = new CUserLog(_loginUser.ID, _loginUser.Name);
                            clog2.Login("密码错误");
                            return;
                        }

                        // These checks run only after CheckPassword has accepted the password. An
                        // empty one blocks login, while one shorter than 6 characters only warns
                        // and goes on.
                        if (tbxPwd.Text == "")
                        {
                            MsgBox.Info("系统不允许空密码登录，请修改你的密码");
                            return;
                        }
                        if (tbxPwd.Text.Length < 6)
                        {
                            MsgBox.Info("系统不允许小于6位的密码，请尽快修改你的密码");
                        }
                        break;
                }

                Platform.Program.Main.Properties.Settings.Default.LastUser = tbxUid.Text;
                Platform.Program.Main.Properties.Settings.Default.Save();

                // Cleared before the request so that any failure in the try block leaves it empty.
                PlatformConfigs.Default.ConnectionStringDbOa = "";
                PlatformConfigs.Default.SaveSettings();

                //load Token
                try
                {
                    AuthServiceClient asc = new AuthServiceClient("BasicHttpBinding_IAuthService");
                    asc.RequestURL("http://" + OALink.GetURL(PlatformConfigs.Default.CompanyName));
                    // The token from RequestToken is needed for RequestExternalLink; both replies
                    // are JSON parsed with Json.NET.
                    OAToken token = JsonConvert.DeserializeObject<OAToken>(asc.RequestToken(tbxUid.Text, tbxPwd.Text));
                    OAUrl addr = JsonConvert.DeserializeObject<OAUrl>(asc.RequestExternalLink(token.access_token));
                    // Only a status of 200 stores the returned result.
                    PlatformConfigs.Default.ConnectionStringDbOa = addr.status == 200 ? addr.result : "";
                    PlatformConfigs.Default.SaveSettings();
                }
                catch (Exception)
                {
                }

                clog = new CUserLog(_loginUser.ID, _loginUser.Name);
                clog.Login("登陆成功");

                // This tells the caller the login succeeded; GetLoginedUser then returns the
                // checked user.
                this.DialogResult = DialogResult.OK;
            }
        }
        
        private void tbxUid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the account box moves focus to the password box.
            if (e.KeyCode == Keys.Enter)// User pressed ENTER in the non-multiline textbox
            {
                tbxPwd.Focus();
            }
        }

        private void tbxPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)// User pressed ENTER in the non-multiline textbox
            {
                // Enter in the password box runs the same path as clicking the login button.
                btnLogin_Click(sender, e);
            }
        }
        /// <summary>
        /// 向后换一张
        /// </summary>
        private void pback_Click(object sender, EventArgs e)
        {
            // Going below 1 wraps to 9, and a starting index of 0 also wraps straight to 9.
            _bg_img_index--;
            if (_bg_img_index < 1)
            {
                _bg_img_index = _bg_img_index_max;
                SetFrmBg(_bg_img_index_max); 
            }
            else
            {
                SetFrmBg(_bg_img_index);
            }
        }
        /// <summary>
        /// 向前换一张
        /// </summary>
        private void pforward_Click(object sender, EventArgs e)
        {
            // Going past 9 wraps to 1.
            _bg_img_index++;
            if (_bg_img_index > _bg_img_index_max)
            {
                _bg_img_index = 1;
                SetFrmBg(1);
            }
            else
            {
                SetFrmBg(_bg_img_index);
            }
        }

        private void pexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
