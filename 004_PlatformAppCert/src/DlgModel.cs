/*
 * Creates or edits a report template in a hosted UCModel. The constructor loads the combo data
 * before showing the item, as UCModel requires. PrepareResult makes sure a local result-page file
 * exists. btnResult lets the user edit that file and records that the page changed, and btnOK
 * saves through Insert or update. The local result file is deleted whenever the form closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.App.Apparatus;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;

namespace Platform.App.Cert
{
    /// <summary>
    /// 新建、修改报告模板
    /// </summary>
    public partial class DlgModel : Form
    {
        /// <summary>
        /// This is the same instance handed to ucModel1, so each GetItem call writes the user's
        /// edits straight into it.
        /// </summary>
        public TModel _item;
        DoDataType _type;
        /// <summary>
        /// 模板结果页是否已编辑
        /// </summary>
        bool _isUpdateResult = false;

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        /// <param name="item">模板对象</param>
        /// <param name="type">操作类型：新建、修改</param>
        public DlgModel(TModel item, DoDataType type)
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            ucModel1.LoadComboBoxData();
            _item = item;
            _type = type;
            ucModel1.SetItem(_item);
            ucModel1.SetReadOnly(false);
            Text = _type == DoDataType.新建 ? "新建报告模板" : "修改报告模板：" + _item.Name;
        }

        /// <summary>
        /// 模板结果页文件：本地没有时从数据库或空白结果页生成
        /// </summary>
        private string PrepareResult()
        {
            string path = _item.GetModelPath();
            // An empty path means there is no place for the file; callers stop on "". An existing
            // file is reused as is.
            if (path == "" || File.Exists(path))
                return path;
            // Only saved templates (ID > 0) can have stored result data. A new one gets a blank
            // Word file when ResultSign is "WORD" and an Excel file for any other value.
            TModelDatumOle datum = _item.ID > 0 ? new TModelDatumOle().GetItem(_item.ID) : null;
            if (datum != null)
                datum.CreatResult(path);
            else if (_item.ResultSign == "WORD")
                new OfficeControl().CreateResultFile(path);
            else
                new ExcelControl().CreateResultFile(path);
            return path;
        }

        /// <summary>
        /// 编辑结果页：用 Word/Excel 打开模板结果页，点击提示窗口后保存关闭
        /// </summary>
        private void btnResult_Click(object sender, EventArgs e)
        {
            // GetItem runs first so that the ResultSign just chosen decides between Word and Excel
            // below.
            if (ucModel1.GetItem() == null)
                return;
            string path = PrepareResult();
            if (path == "")
                return;
            Form tip = new FormOleTip();
            tip.TopMost = true;
            if (_item.ResultSign == "WORD")
            {
                OfficeControl oc = new OfficeControl();
                oc.Open(null, path, true);
                // ShowDialog blocks, so the document stays open until the user closes the tip, and
                // only then is it closed.
                tip.ShowDialog();
                oc.Close(true);
            }
            else
            {
                ExcelControl ec = new ExcelControl();
                ec.Open(null, path, true);
                tip.ShowDialog();
                ec.Close(true);
            }
            // The flag is set once the editor is closed, whether or not the user changed anything.
            _isUpdateResult = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On success, GetItem has already copied the form values into _item.
            if (ucModel1.GetItem() == null)
                return;
            switch (_type)
            {
                case DoDataType.新建:
                    // Insert 保存 ResultPath 处的结果页
                    _item.ResultPath = PrepareResult();
                    if (_item.Insert())
                        DialogResult = DialogResult.OK;
                    else
                        MessageBox.Show("保存模板失败");
                    // The local result file is removed whether Insert succeeded or not.
                    CCert.DeleteDatum(_item.ResultPath);
                    break;
                case DoDataType.修改:
                    // The flag tells update whether the edited result page has to be saved as
                    // well.
                    if (_item.update(_isUpdateResult))
                        DialogResult = DialogResult.OK;
                    else
                        MessageBox.Show("保存模板失败");
                    break;
            }
        }

        /// <summary>
        /// 关闭时删除本地模板结果页
        /// </summary>
        private void DlgModel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, including Cancel, so an edited but unsaved result page is
            // discarded.
            CCert.DeleteDatum(_item.GetModelPath());
        }
    }
}
