/*
 * Lets the user choose which record fields to copy, with one checkbox for each field. The
 * constructor loads each checkbox state from the application Settings. OK writes those states
 * back, saves them and closes the dialog with DialogResult.OK. GetItem turns each panel checkbox
 * into a DTOGetFields flag through its Tag, then stores and saves that object in DTOCertSettings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using Platform.LinQData;
using Platform.App.Cert.Properties;
using System.Reflection;
using PublicData = Platform.LinQData.PublicData;
using DBCertData = Platform.LinQData.DBCertData;

namespace Platform.App.Cert
{
    public partial class DlgGetFields : Form
    {
        public DlgGetFields()
        {
            InitializeComponent();
            InitUI();
            Init();
        }

        void InitUI()
        {
            this.Icon = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        void Init()
        {
            // This is set before the individual boxes because it may fire chkAll_CheckedChanged
            // and overwrite every box, so the per-field settings below must come after it to win.
            chkAll.Checked = Settings.Default.IsDefaultGetAll;

            chkCompany.Checked = Settings.Default.IsCopyCompany;
            chkAddress.Checked = Settings.Default.IsCopyAddress;
            chkAppa.Checked = Settings.Default.IsCopyName;
            chkModel.Checked = Settings.Default.IsCopyModel;
            chkProductNo.Checked = Settings.Default.IsCopyProductNo;
            chkManufacturer.Checked = Settings.Default.IsCopyManufacturer;
            chkEquipmentNo.Checked = Settings.Default.IsCopyEquipmentNo;
            chkFinishDate.Checked = Settings.Default.IsCopyFinishDate;
            chkPlace.Checked = Settings.Default.IsCopyPlace;
        }

        public DBCertData.DTOGetFields GetItem()
        {
            DBCertData.DTOGetFields dto = new DBCertData.DTOGetFields();
            Type type = typeof(DBCertData.DTOGetFields);
            // Every control in the panel is cast to CheckBox, and its Tag must name a bool
            // property of DTOGetFields, or GetProperty returns null and SetValue throws; for
            // example, chkProductNo's Tag IsCopySerialNo sets dto.IsCopySerialNo.
            foreach (CheckBox chk in this.tableLayoutPanel1.Controls)
            {
                type.GetProperty(chk.Tag.ToString()).SetValue(dto, chk.Checked, null);
            }
            DBCertData.DTOCertSettings.Default.GetFields = dto;
            DBCertData.DTOCertSettings.Default.SaveSettings();
            return dto;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the master box onto all nine panel boxes, so unchecking it also clears every
            // individual choice.
            foreach (CheckBox chk in this.tableLayoutPanel1.Controls)
            {
                chk.Checked = chkAll.Checked;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Settings.Default.IsDefaultGetAll = this.chkAll.Checked;
            Settings.Default.IsCopyCompany = this.chkCompany.Checked;
            Settings.Default.IsCopyAddress = this.chkAddress.Checked;
            Settings.Default.IsCopyName = this.chkAppa.Checked;
            Settings.Default.IsCopyModel = this.chkModel.Checked;
            Settings.Default.IsCopyProductNo = this.chkProductNo.Checked;
            Settings.Default.IsCopyManufacturer = this.chkManufacturer.Checked;
            Settings.Default.IsCopyEquipmentNo = this.chkEquipmentNo.Checked;
            Settings.Default.IsCopyFinishDate = this.chkFinishDate.Checked;
            Settings.Default.IsCopyPlace = this.chkPlace.Checked;

            Settings.Default.Save();
            // Setting DialogResult closes the modal dialog with OK; the Cancel button closes it
            // without saving anything.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void DlgGetFields_Load(object sender, EventArgs e)
        {

        }
    }
}
