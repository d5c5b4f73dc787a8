/*
 * Manages a stored icon library and its icon types in one form. A type filter rebuilds the grid,
 * and picking a row loads that icon's fields and image bytes into the edit panel. New first asks
 * for an image, then Save inserts or updates depending on whether a new icon is pending. The
 * fields _isNew, _id and _icon carry that state between the handlers. Saving or deleting a type
 * reloads both type lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData.PublicData;

namespace Platform.App.GlobalSettings
{
    /// <summary>
    /// 图标管理：图标库（SoftIcon，按 IconType 分类），各窗体按英文名读取图标。新建、更换图片、保存、删除。
    /// </summary>
    public partial class FIconManager : Form
    {
        /// <summary>
        /// True from a successful New until Save succeeds; it picks Insert over Update and blocks
        /// Delete.
        /// </summary>
        private bool _isNew;
        /// <summary>
        /// ID of the icon last selected in the grid, used by Update and Delete.
        /// </summary>
        private int _id;
        /// <summary>
        /// Image bytes to save, taken from the selected icon or from a picked file; null means
        /// nothing to save.
        /// </summary>
        private byte[] _icon;

        public FIconManager()
        {
            InitializeComponent();
        }

        private void FIconManager_Load(object sender, EventArgs e)
        {
            // Binding the filter list selects its first item, whose change handler fills the grid.
            LoadTypes(null);
        }

        /// <summary>
        /// 图标类型：编辑框的类型下拉和筛选框（筛选框首项“全部”列出所有图标，包括没有类型的）
        /// </summary>
        private void LoadTypes(string selectTypeID)
        {
            List<IconType> types;
            using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                types = dc.IconType.OrderBy(p => p.ListOrder).ToList();
            cmbType.DisplayMember = "TypeName";
            cmbType.ValueMember = "TypeID";
            // A copy is bound so that the "全部" item inserted next appears only in the filter list.
            cmbType.DataSource = new List<IconType>(types);
            // An empty TypeID marks "all" for LoadData and blocks deleting a type.
            types.Insert(0, new IconType { TypeID = "", TypeName = "全部" });
            tscType.ComboBox.DisplayMember = "TypeName";
            tscType.ComboBox.ValueMember = "TypeID";
            tscType.ComboBox.DataSource = types;
            // With null, the filter stays on its first item, "全部".
            if (selectTypeID != null)
                tscType.ComboBox.SelectedValue = selectTypeID;
        }

        private void tscType_SelectedIndexChanged(object sender, EventArgs e)
        {
            IconType t = tscType.ComboBox.SelectedItem as IconType;
            txtTypeID.Text = t == null ? "" : t.TypeID;
            // The "全部" item leaves both type fields empty, so Save Type refuses it.
            txtTypeName.Text = t == null || t.TypeID == "" ? "" : t.TypeName;
            LoadData();
        }

        private void LoadData()
        {
            // A null selection becomes "", which lists every icon.
            string typeID = Convert.ToString(tscType.ComboBox.SelectedValue);
            DataTable t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("IconEnName");
            t.Columns.Add("IconName");
            t.Columns.Add("ListOrder", typeof(int));
            t.Columns.Add("Image", typeof(Image));
            using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
            {
                // An empty filter also includes icons with no type; otherwise TypeID must match
                // exactly.
                foreach (SoftIcon i in dc.SoftIcon.Where(p => typeID == "" || p.TypeID == typeID).OrderBy(p => p.ListOrder))
                    t.Rows.Add(i.ID, i.IconEnName, i.IconName, i.ListOrder, ToImage(i.Icon));
            }
            dgvList.DataSource = t;
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            // The icon is read again by ID, so the edit fields show the stored row rather than the
            // grid's copy.
            if (dgvList.CurrentRow == null) return;
            SoftIcon i = SoftIcon.GetSoftIcon(Convert.ToInt32(dgvList.CurrentRow.Cells["colID"].Value));
            if (i == null) return;
            _isNew = false;
            _id = i.ID;
            txtEnName.Text = i.IconEnName;
            txtName.Text = i.IconName;
            numOrder.Value = i.ListOrder;
            cmbType.SelectedValue = i.TypeID ?? "";
            // The bytes are copied, so Save writes the same image unless a new one is picked.
            _icon = i.Icon == null ? null : i.Icon.ToArray();
            picIcon.Image = ToImage(i.Icon);
        }

        /// <summary>
        /// 图标的图片；没有或不是图片时为空白图（表格的图片列不接受空值）
        /// </summary>
        private static Image ToImage(System.Data.Linq.Binary icon)
        {
            try
            {
                if (icon != null)
                    return SoftIcon.GetImage(icon);
            }
            catch (Exception)
            {
            }
            // A 1×1 bitmap stands in for missing or undecodable data, so the grid never gets null.
            return new Bitmap(1, 1);
        }

        /// <summary>
        /// 选择图片文件（须能读成位图：窗体的图标由位图转换）
        /// </summary>
        private bool PickImage()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "图片文件|*.png;*.bmp;*.jpg;*.gif;*.ico|所有文件|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return false;
                byte[] b = File.ReadAllBytes(dlg.FileName);
                try
                {
                    // Decoding proves the file is an image before anything changes; on failure
                    // _icon and the preview stay as they were.
                    picIcon.Image = new Bitmap(new MemoryStream(b));
                }
                catch (ArgumentException)
                {
                    MsgBox.Error("不是图片文件。", Text);
                    return false;
                }
                _icon = b;
                return true;
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // If the user cancels or the file isn't an image, the form stays as it was.
            if (!PickImage()) return;
            _isNew = true;
            txtEnName.Text = "";
            txtName.Text = "";
            string typeID = Convert.ToString(tscType.ComboBox.SelectedValue);
            // Under "全部", the edit combo keeps its current type.
            if (typeID != "")
                cmbType.SelectedValue = typeID;
            // New icons go after the current maximum; for example, a maximum of 5 gives 6.
            numOrder.Value = SoftIcon.GetMaxListOrder(typeID) + 1;
            txtEnName.Focus();
        }

        private void tsbImage_Click(object sender, EventArgs e)
        {
            PickImage();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // A name of spaces only counts as empty.
            if (txtEnName.Text.Trim() == "" || _icon == null)
            {
                MsgBox.Info("请输入英文名并选择图片。", Text);
                return;
            }
            SoftIcon i = new SoftIcon
            {
                TypeID = cmbType.SelectedValue == null ? null : cmbType.SelectedValue.ToString(),
                IconEnName = txtEnName.Text.Trim(),
                IconName = txtName.Text.Trim(),
                ListOrder = (int)numOrder.Value,
                Icon = _icon
            };
            // Only an update carries the ID; an insert leaves it to the database.
            if (!_isNew)
                i.ID = _id;
            if (!(_isNew ? i.Insert() : i.Update()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            _isNew = false;
            LoadData();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // A pending new icon has no stored row to delete, and the user must confirm.
            if (_isNew || dgvList.CurrentRow == null || !MsgBox.Question("是否删除图标 " + txtEnName.Text + "？", Text))
                return;
            // The grid reloads even when deletion fails.
            if (!new SoftIcon { ID = _id }.Delete())
                MsgBox.Error("删除失败。", Text);
            LoadData();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void tsbSaveType_Click(object sender, EventArgs e)
        {
            string id = txtTypeID.Text.Trim();
            if (id == "" || txtTypeName.Text.Trim() == "")
            {
                MsgBox.Info("请输入类型编号和名称。", Text);
                return;
            }
            IconType t = IconType.GetIconType(id);
            bool ok;
            // A new type is ordered after the last one; an existing type keeps its order and only
            // its name changes.
            if (t == null)
                ok = new IconType { TypeID = id, TypeName = txtTypeName.Text.Trim(), ListOrder = IconType.GetMaxListOrder() + 1 }.Insert();
            else
            {
                t.TypeName = txtTypeName.Text.Trim();
                ok = t.Update();
            }
            if (!ok)
            {
                MsgBox.Error("保存类型失败。", Text);
                return;
            }
            // The list reloads with the saved type selected, which also refreshes the grid.
            LoadTypes(id);
        }

        private void tsbDeleteType_Click(object sender, EventArgs e)
        {
            string id = Convert.ToString(tscType.ComboBox.SelectedValue);
            // "全部" (empty ID) can't be deleted.
            if (id == "" || !MsgBox.Question("是否删除图标类型 " + txtTypeName.Text + "？（该类型的图标保留）", Text))
                return;
            if (!new IconType { TypeID = id }.Delete())
                MsgBox.Error("删除类型失败。", Text);
            LoadTypes(null);
        }
    }
}
