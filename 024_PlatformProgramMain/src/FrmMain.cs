/*
 * Builds the main launcher window. The constructor loads the window icon, logo, tile images and a
 * daily background from the stored icon set, fills the header and footer text, and sets up the
 * tray icon and its menu with the same images. Each tile, its caption label and the matching tray
 * menu item open one module window through CheckForm, so the panel handlers and the menu handlers
 * share one code path. The back and forward buttons step a background index that SetFrmBg turns
 * into an icon name. The bottom buttons hide the window to the tray, restart the application or
 * exit it.
 */
using Microsoft.Win32;
using Platform.App.Apparatus;
using Platform.App.Business;
using Platform.App.Cert;
using Platform.App.Charge;
using Platform.App.MySettings;
using Platform.App.PublicSettings;
using Platform.App.Quality;
using Platform.App.Quality.SystemDocuments;
using Platform.App.Sta;
using Platform.Common;
using Platform.Components;
using Platform.Global;
using Platform.LinQData.PublicData;
using PublicData = Platform.LinQData.PublicData;
using Platform.Users;
using System;
using System.Data.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Platform.Program.Main
{
    public partial class FrmMain : Form
    {
        #region 字段和属性
        /// <summary>
        /// The software name is cached here so the exit prompt and the tray tooltip can reuse it
        /// later.
        /// </summary>
        private string _platformName;
        /// <summary>
        /// Current background index. The arrow buttons wrap it within 1 through _bg_img_index_max.
        /// </summary>
        private int _bg_img_index = 0; //背景图片索引
        private int _bg_img_index_max = 9; //最大的背景图片索引
        private string _bg_img_pretext = "loginbg";
        #endregion

        #region 初始化
        /// <summary>
        /// InitUI must run after InitializeComponent, because it assigns text and images to the
        /// controls that InitializeComponent creates.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            InitUI();
        }
        private void InitUI()
        {
            #region logo、图标
            // The icon is built once and reused below as the tray icon.
            Icon ico = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.Icon = ico;

            _platformName = Global.Software.Name;
            this.Text = _platformName;
            plogo.BackgroundImage = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("ruanjiangongsi").Icon.ToArray());

            tbxSoftwareName.Text = Software.Name;
            lblSoftwareEnNameAndVer.Text = Software.NameEn + " " + Global.Software.Version;
            tbxUnitName.Text = Software.UnitName;

            #region 主界面图标
            // Each image is loaded once and shared between a tile and its tray menu item, so both
            // show the same picture. The image stored in tj2 comes from the "oa" entry and goes to
            // the OA tile and the OA menu item.
            Image bg = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("bg").Icon.ToArray());
            Image dd = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("dd").Icon.ToArray());
            Image kh = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("kh").Icon.ToArray());
            Image zl = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("zl").Icon.ToArray());
            Image tj = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("tj").Icon.ToArray());
            Image tx = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("tx").Icon.ToArray());
            Image pt = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("pt").Icon.ToArray());
            Image sz = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("sz").Icon.ToArray());
            Image tj2 = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("oa").Icon.ToArray());
            pbg.BackgroundImage = bg;
            pdd.BackgroundImage = dd;
            pkh.BackgroundImage = kh;
            pzl.BackgroundImage = zl;
            ptj.BackgroundImage = tj;
            ptx.BackgroundImage = tx;
            ppt.BackgroundImage = pt;
            psz.BackgroundImage = sz;
            poa.BackgroundImage = tj2;

            pback.BackgroundImage = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("xianghou").Icon.ToArray());
            pforward.BackgroundImage = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("xiangqian").Icon.ToArray());
            pmin.BackgroundImage = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("zuixiao").Icon.ToArray());
            preload.BackgroundImage = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("zhuxiao").Icon.ToArray());
            pexit.BackgroundImage = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("tuichu").Icon.ToArray());
            #endregion

            #region 窗体背景图片
            // The background is picked from the last digit of the day of the month. On the 17th
            // the digit "7" gives index 7 and the icon "loginbg7". On the 10th, 20th and 30th the
            // digit is 0, so index 0 is used; the next forward click then moves to 1 and the next
            // back click moves to 9.
            int day = System.DateTime.Today.Day;
            string strDay = day.ToString();
            string onlyOne = strDay.Substring(strDay.Length - 1);
            _bg_img_index = Convert.ToInt32(onlyOne);
            SetFrmBg(_bg_img_index);
            #endregion
            #endregion

            #region 底栏
            // The footer shows the name of the user read from the stored user file. The loaded
            // object is cast to UserOrderedObject before Name is read.
            txbCurrentUserName.Text = ((UserOrderedObject)User.LoadFromFile()).Name;
            #endregion

            #region 托盘
            notifyIcon.Text = _platformName;
            notifyIcon.Icon = ico;

            menuBG.Image = bg;
            menuDD.Image = dd;
            menuKH.Image = kh;
            menuPT.Image = pt;
            menuSZ.Image = sz;
            menuTJ.Image = tj;
            menuTX.Image = tx;
            menuZL.Image = zl;
            menuOA.Image = tj2;
            menuMain.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("xianshiqi").Icon.ToArray());
            menuExit.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("tuichu").Icon.ToArray());
            #endregion

        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Load sets the title from Software.Name again, which is the same value InitUI already
            // assigned.
            this.Text = Global.Software.Name;
        }
        /// <summary>
        /// Builds the icon name by appending the index to the prefix, so index 3 loads "loginbg3".
        /// The method is public, so it can also be called from outside the form.
        /// </summary>
        public void SetFrmBg(int i)
        {
            string iconName = _bg_img_pretext + i.ToString();
            this.BackgroundImage = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon(iconName).Icon.ToArray());
        }
        #endregion

        #region 功能面板动作
        private void panCharge_Click(object sender, EventArgs e)
        {
            // This handler has no tile. It is reached only through the tray menu's first item,
            // which the designer wires directly to it.
            CheckForm<FCharge>().Show();
        }
        private void panBG_Click(object sender, EventArgs e)
        {
            CheckForm<FCert>().Show();
        }
        private void panDD_Click(object sender, EventArgs e)
        {
            CheckForm<FApparatus>().Show();
        }
        private void panKH_Click(object sender, EventArgs e)
        {
            CheckForm<FBusiness>().Show();
        }
        private void panZL_Click(object sender, EventArgs e)
        {
            CheckForm<FQuality>().Show();
        }
        private void poa_Click(object sender, EventArgs e)
        {
            // The OA setting is passed to Process.Start exactly as stored. An empty setting shows
            // an info message instead of starting anything.
            if (PlatformConfigs.Default.ConnectionStringDbOa != "")
                System.Diagnostics.Process.Start(PlatformConfigs.Default.ConnectionStringDbOa);
            else
                MsgBox.Info("启动OA失败！");
        }
        private void panTJ_Click(object sender, EventArgs e)
        {
            CheckForm<FSta>().Show();
        }
        private void panTX_Click(object sender, EventArgs e)
        {
            // The system documents window opens only if the PDF control's class id is found in the
            // registry. Otherwise the user is told to register the component as the manual
            // describes.
            if (IsRegPDFActiceX())
            {
                CheckForm<FSystemDocuments>().Show();
                return;
            }
            MessageBox.Show("在浏览质量体系文件前，请确保已经按照使用手册注册PDF组件，如需协助，请平台运维人员。", "提示");
        }
        private void panPT_Click(object sender, EventArgs e)
        {
            CheckForm<Platform.App.PublicSettings.FrmMain>().Show();
        }
        private void panSZ_Click(object sender, EventArgs e)
        {
            CheckForm<FOptions>().Show();
        }

        /// <summary>
        /// Checks whether the PDF component's CLSID is registered. Any exception during the
        /// lookup counts as not registered.
        /// </summary>
        private static bool IsRegPDFActiceX()
        {
            bool isReg = false;
            try
            {
                // The key is opened under HKEY_CLASSES_ROOT. A null result means the class is not
                // registered; otherwise the key is closed at once, because only its existence is
                // needed.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\{5434C5AD-533F-4CE7-87D8-4F7EDD33F78A}");
                if (key == null)
                {
                    isReg = false;
                }
                else
                {
                    key.Close();
                    isReg = true;
                }
            }
            catch
            {
                isReg = false;
            }
            return isReg;
        }
        #endregion

        #region 功能按钮
        /// <summary>
        /// Returns an owned form of type T if one already exists. Otherwise it creates a new T with
        /// its parameterless constructor. Callers call Show on the result.
        /// </summary>
        private Form CheckForm<T>() where T : Form, new()
        {
            foreach (var form in this.OwnedForms)
                if (form is T)
                    return form;

            T frm = new T();

            return frm;
        }
        private void panMin_Click(object sender, EventArgs e)
        {
            // Hiding the window after minimizing it takes it off the screen. The tray's
            // main-window item brings it back through ShowMainForm.
            this.WindowState = FormWindowState.Minimized;
            this.HideMainForm();
        }
        private void panReload_Click(object sender, EventArgs e)
        {
            // Restart closes this process and launches a new one, so the new instance's
            // constructor reloads the images, background and user name.
            Application.Restart();
        }
        private void panExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void pback_Click(object sender, EventArgs e)
        {
            // The index wraps below 1 to the maximum: pressing back at index 1 moves to 9.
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
        private void pforward_Click(object sender, EventArgs e)
        {
            // The index wraps past the maximum to 1: pressing forward at index 9 moves to 1.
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
        private void ExitMainForm()
        {
            // The default button is Cancel, so pressing Enter does not quit. The tray icon is
            // hidden before closing so it does not stay behind in the notification area.
            if (MessageBox.Show("确定要退出" + _platformName + "吗？", "平台询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                notifyIcon.Visible = false;
                this.Close();
                this.Dispose();
                Application.Exit();
            }
        }
        private void HideMainForm()
        {
            this.Hide();
        }
        private void ShowMainForm()
        {
            // The window state is set back to maximized first, because panMin_Click left the
            // window minimized. Show then Activate brings the window to the front.
            this.WindowState = FormWindowState.Maximized;
            base.Show();
            base.Activate();

        }
        #endregion

        #region 托盘
        private void menuMain_Click(object sender, EventArgs e)
        {
            ShowMainForm();
        }
        /// <summary>
        /// Tray items forward to the panel handlers so that both entry points behave the same. The
        /// OA menu item is wired in the designer straight to poa_Click instead.
        /// </summary>
        private void menuBG_Click(object sender, EventArgs e)
        {
            panBG_Click(sender, e);
        }
        private void menuDD_Click(object sender, EventArgs e)
        {
            panDD_Click(sender, e);
        }
        private void menuKH_Click(object sender, EventArgs e)
        {
            panKH_Click(sender, e);
        }
        private void menuZL_Click(object sender, EventArgs e)
        {
            panZL_Click(sender, e);
        }
        private void menuTJ_Click(object sender, EventArgs e)
        {
            panTJ_Click(sender, e);
        }
        private void menuTX_Click(object sender, EventArgs e)
        {
            panTX_Click(sender, e);
        }
        private void menuPT_Click(object sender, EventArgs e)
        {
            panPT_Click(sender, e);
        }
        private void menuSZ_Click(object sender, EventArgs e)
        {
            panSZ_Click(sender, e);
        }
        /// <summary>
        /// Only this tray exit path asks for confirmation. The bottom exit button calls
        /// Application.Exit directly.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            ExitMainForm();
        }
        #endregion
    }
}
