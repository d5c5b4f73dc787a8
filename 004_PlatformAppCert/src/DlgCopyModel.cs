/*
 * Asks for a name and a team, then copies either an existing template or a report into a new
 * template. It uses the pages and result-page type supplied by the caller. On success the dialog
 * closes with OK and _newitem holds the copy; on failure it stays open so the user can retry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Cert
{
    /// <summary>
    /// 复制报告模板（由模板或由报告复制）
    /// </summary>
    public partial class DlgCopyModel : Form
    {
        /// <summary>
        /// 复制得到的新模板
        /// </summary>
        public TModel _newitem;

        /// <summary>
        /// The constructor keeps these values so the OK handler can build the copy.
        /// </summary>
        int _modelId;
        int _certId;
        short _pages;
        string _resultSign;

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        /// <param name="modelId">原模板ID，大于0时由模板复制</param>
        /// <param name="certId">原报告ID，模板ID为0时由报告复制</param>
        /// <param name="teamCode">专业组</param>
        /// <param name="pages">页数</param>
        /// <param name="resultSign">结果页类型</param>
        public DlgCopyModel(int modelId, int certId, string teamCode, short pages, string resultSign)
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            _modelId = modelId;
            _certId = certId;
            _pages = pages;
            _resultSign = resultSign;
            // Preselects the team whose text before the first '.' equals teamCode; with no match,
            // nothing is selected and OK asks for one.
            cmbTeam.Items.AddRange(vwCertRight.GetTeamArray(User.CurrentUser, CertRightCollection.模板));
            foreach (object o in cmbTeam.Items)
            {
                if (o.ToString().Split('.')[0] == teamCode)
                    cmbTeam.SelectedItem = o;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "" || cmbTeam.SelectedItem == null)
            {
                MessageBox.Show("请输入模板名称并选择专业组");
                return;
            }
            _newitem = new TModel { Name = txtName.Text.Trim(), TeamCode = cmbTeam.SelectedItem.ToString().Split('.')[0], Pages = _pages, ResultSign = _resultSign };
            // Any modelId above 0 copies from that template. Otherwise the copy is made from
            // certId, even when certId is 0.
            bool ok = _modelId > 0 ? _newitem.Copy(_modelId) : _newitem.CopyFromCert(_certId);
            // _newitem is already assigned here, even when the copy fails.
            if (ok)
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show("复制模板失败");
        }
    }
}
