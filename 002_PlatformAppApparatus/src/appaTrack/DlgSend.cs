/*
 * Shows the caller's track records, titled and labelled with the given type text, and inserts each
 * one when the button is pressed. Insertion stops at the first failure with a message naming that
 * item's ApplyMemo; OK is returned only when all succeed.
 */
using System;
using Platform.LinQData.PublicData;
using Platform.LinQData.ApparatusData;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Platform.App.Apparatus.appaTrack
{
    public partial class DlgSend : Form
    {
        List<TSimpleTrack> _list = new List<TSimpleTrack>();
        public string _type = "";
        public DlgSend(List<TSimpleTrack> list, string type)
        {
            InitializeComponent();
            _list = list;
            _type = type;
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvAppa.AutoGenerateColumns = false;
            InitUI();
        }

        private void InitUI()
        {
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }
        private void DlgSend_Load(object sender, EventArgs e)
        {
            btnSend.Text = _type;
            Text = _type;
            dgvAppa.DataSource = _list;
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            List<TSimpleTrack> list = (List<TSimpleTrack>)dgvAppa.DataSource;
            foreach (TSimpleTrack item in list)
            {
                // Items inserted before a failure stay inserted, and the dialog stays open.
                if (!item.Insert())
                {
                    MessageBox.Show(item.ApplyMemo + "\r\n" + _type + "失败！");
                    return;
                }
            }
            MessageBox.Show("\r\n" + _type + "成功！");
            DialogResult = DialogResult.OK;
        }
    }
}
