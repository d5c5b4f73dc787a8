/*
 * Drives the personal settings window FOptions and its option-list child frmSetcmb, which edits
 * TEnum rows grouped by type in a tree. Private controls and a private handler are reached by
 * reflection, and message boxes are answered through Answering. One test takes a tagged type
 * through its whole life: an empty type is refused, then the type is created with entries, an
 * entry is edited, copied and deleted. Each step is checked both in the tree and in TEnum.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Platform.App.MySettings;
using Platform.Controls;
using Platform.LinQData.PublicData;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

using static Enterprise.Tests.TestUi;

namespace Enterprise.Tests
{
    /// <summary>
    /// 007's personal settings: the 设置 window FOptions and its option lists (frmSetcmb over TEnum).
    /// </summary>
    public class MySettingsTests : IDisposable
    {
        static MySettingsTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Type names end with the tag, so Dispose's suffix match removes whatever the test left in
        /// TEnum, for instance when an assertion fails midway.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        public void Dispose()
        {
            Sql("DELETE FROM TEnum WHERE Type LIKE @t", new SqlParameter("@t", "%" + tag));
        }

        /// <summary>
        /// Reads a private instance field by its name; if the field is renamed, GetField returns
        /// null and the call throws.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void OptionTypesAndEntriesAreAddedEditedAndDeleted()
        {
            User.GetUser("admin").SetToCurrentUser();
            string type = "测试" + tag;
            using (FOptions options = new FOptions())
            {
                options.Show();
                Field<ToolStripButton>(options, "s_m_setcmb").PerformClick();
                // The settings button opens frmSetcmb as the only MDI child of FOptions.
                frmSetcmb setcmb = (frmSetcmb)options.MdiChildren.Single();
                TreeView trv = Field<TreeView>(setcmb, "trv");
                Button ok = Field<Button>(setcmb, "btnOK");
                TreeNode root = trv.Nodes[0];
                Assert.Contains("Form.Type", root.Nodes.Cast<TreeNode>().Select(n => n.Text));

                // An empty type is refused with the code's message and nothing is saved.
                trv.SelectedNode = root;
                Field<ToolStripButton>(setcmb, "tsbAddcmb").PerformClick();
                Field<TextBox>(setcmb, "txbString").Text = "甲";
                // txbType is still blank here, so OK shows the message, the test answers it with
                // OK, and nothing is written.
                Assert.Equal(new[] { "请输入选项类型！" }, Answering(DialogResult.OK, ok.PerformClick));

                // A new type with its first entry, then a second entry under the type.
                Field<TextBox>(setcmb, "txbType").Text = type;
                ok.PerformClick();
                EnumTypeNode typeNode = root.Nodes.OfType<EnumTypeNode>().Single(n => n.Text == type);
                trv.SelectedNode = typeNode;
                Field<ToolStripButton>(setcmb, "tsbAdditem").PerformClick();
                // Adding an item under a selected type fills in that type and proposes list order
                // 1 for the second entry.
                Assert.Equal(type, Field<TextBox>(setcmb, "txbType").Text);
                Assert.Equal("1", Field<NumericUpDown>(setcmb, "nudListOrder").Value.ToString());
                Field<TextBox>(setcmb, "txbString").Text = "乙";
                ok.PerformClick();
                Assert.Equal(new[] { "甲", "乙" }, TEnum.GetItem().Where(e => e.Type == type).OrderBy(e => e.ListOrder).Select(e => e.String));
                Assert.Equal("乙", typeNode.Nodes.Cast<TreeNode>().Last().Text);

                // A click on an entry loads it and the button saves it under its new text (保存(&B)).
                EnumNode entry = (EnumNode)typeNode.Nodes.Cast<TreeNode>().Last();
                // The private handler is invoked directly, because setting SelectedNode does not
                // raise a mouse click. The handler loads the entry and switches the OK button to
                // its save text.
                MethodInfo click = typeof(frmSetcmb).GetMethod("trv_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                click.Invoke(setcmb, new object[] { trv, new TreeNodeMouseClickEventArgs(entry, MouseButtons.Left, 1, 0, 0) });
                trv.SelectedNode = entry;
                Assert.Equal("保存(&B)", ok.Text);
                Field<TextBox>(setcmb, "txbString").Text = "丙";
                ok.PerformClick();
                Assert.Equal("丙", entry.Text);
                Assert.Equal("丙", TEnum.GetEnum(entry.IDValue).String);

                // Deleting the entry asks first; deleting the type removes its other entry too.
                Assert.Equal(new[] { "您确定要删除当前选项信息吗？" }, Answering(DialogResult.Yes, Field<ToolStripButton>(setcmb, "tsbDelcmb").PerformClick));
                Assert.Equal(new[] { "甲" }, TEnum.GetItem().Where(e => e.Type == type).Select(e => e.String));

                // An entry picked with 查找 after another was clicked is the one copied, and then deleted.
                Field<ToolStripTextBox>(setcmb, "txtString").Text = "甲";
                Field<ToolStripButton>(setcmb, "tsbFindcmb").PerformClick();
                Field<ToolStripButton>(setcmb, "tsbCopycmb").PerformClick();
                // The second find moves the selection back to 甲, so the delete removes the
                // original and only its copy 甲副本 remains.
                Field<ToolStripButton>(setcmb, "tsbFindcmb").PerformClick();
                Answering(DialogResult.Yes, Field<ToolStripButton>(setcmb, "tsbDelcmb").PerformClick);
                Assert.Equal(new[] { "甲副本" }, TEnum.GetItem().Where(e => e.Type == type).Select(e => e.String));
                trv.SelectedNode = root.Nodes.OfType<EnumTypeNode>().Single(n => n.Text == type);
                // Deleting the selected type node removes the remaining entries from TEnum and the
                // type node from the tree.
                Answering(DialogResult.Yes, Field<ToolStripButton>(setcmb, "tsbDelcmb").PerformClick);
                Assert.Empty(TEnum.GetItem().Where(e => e.Type == type));
                Assert.DoesNotContain(type, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }
    }
}
