/*
 * Drives the customer, standard-price, quotation, charge and invoice windows by building them,
 * filling their controls and firing their buttons or private handlers, then checks grid contents,
 * message-box texts and database rows. Each test instance appends a random six-digit tag to every
 * name, company and form number it writes, so Dispose can delete exactly those rows, children
 * before parents. The helpers read private fields and invoke private handlers by reflection, find
 * controls by name and pump the message loop. The nested Answer class runs a UI timer that clicks
 * through modal message boxes while a handler is blocked in a modal call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Platform.App.Business;
using Platform.App.Business.Company;
using Platform.App.Charge;
using Platform.Components;
using Platform.Controls;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;
using Platform.OfficeControl;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// The customer and quotation windows of 003 (FBusiness, frmCompany with DlgCompany/DlgLinkman, FrmQuotation,
    /// FrmAppStardandCharge) and the charge windows of 005 (FCharge, frmCharge, frmInvoice with DlgInvoice), driven through
    /// their own controls and handlers on the stand-in database. Message boxes and the modal print/mail windows are
    /// answered by <see cref="Answer"/>.
    /// </summary>
    public class BusinessChargeTests : IDisposable
    {
        /// <summary>
        /// Runs TestDb.UseProgramConfig once for the class, before the first instance is built, so
        /// every test and its Dispose use the same configuration.
        /// </summary>
        static BusinessChargeTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Next's upper bound is exclusive, so the tag is 100000 to 999998 and always six digits.
        /// It is a suffix on names, found by LIKE '%tag' in Dispose, and follows "T" or "Q" in form
        /// and company numbers.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();
        /// <summary>
        /// Set only by the quotation test, just before it sends the SMS, so Dispose can delete that
        /// SMS row by the quotation number inside its parameter text.
        /// </summary>
        private string fileNum = "-";

        public BusinessChargeTests()
        {
            // Every test runs as admin; the first test relies on that user's group holding every
            // right.
            User.GetUser("admin").SetToCurrentUser();
        }

        public void Dispose()
        {
            // Contacts are found through their company's name, so they must be deleted before the
            // TCompany rows.
            Sql("DELETE FROM TLinkman WHERE CompanyID IN (SELECT ID FROM TCompany WHERE Name LIKE @t)", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCompany WHERE Name LIKE @t", new SqlParameter("@t", "%" + tag));
            // Quotation lines are found through the quotation's company, so they go before the
            // Quotation rows.
            Sql("DELETE FROM Apparatus WHERE QuotationID IN (SELECT ID FROM Quotation WHERE Company LIKE @t)", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM Quotation WHERE Company LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM ApparatusStandar WHERE AppaName LIKE @t", new SqlParameter("@t", "%" + tag));
            // Charge slips are found through TChargeForm, so this must run before the loop below
            // deletes the TChargeForm rows.
            Sql("DELETE FROM TChargeList WHERE ChargeNo IN (SELECT ChargeNo FROM TChargeForm WHERE FormNo = @f)", new SqlParameter("@f", "T" + tag));
            // Table names come from this fixed list; the form number is still passed as a
            // parameter.
            foreach (string table in new[] { "TForm", "TApparatus", "TTrack", "TChargeForm", "TChargeAppa" })
                Sql("DELETE FROM " + table + " WHERE FormNo = @f", new SqlParameter("@f", "T" + tag));
            Sql("DELETE FROM TInvoice WHERE BuyName LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM SMSDetail WHERE SMSParam LIKE @t", new SqlParameter("@t", "%" + fileNum + "%"));
        }

        #region helpers
        /// <summary>
        /// Reads an instance field, public or private, declared on the runtime type. For an unknown
        /// name GetField returns null and GetValue then throws, so a renamed field fails the test
        /// here.
        /// </summary>
        private static T F<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Invokes a private instance handler with a null sender and EventArgs.Empty. It only suits
        /// handlers taking plain EventArgs, and any exception reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static void Call(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants. Single throws when the name is missing or used twice, so
            // such a control fails the test at lookup.
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void Pump()
        {
            // Five rounds of DoEvents with 10 ms sleeps, about 50 ms in all, let queued window
            // messages and posted work run before the next step.
            for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>
        /// Answers the modal windows a handler opens: a message box gets Yes/OK and its text is kept; any other modal
        /// window is handed to <c>OnDialog</c> (which closes it).
        /// </summary>
        private sealed class Answer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread through the message loop, so it still
            /// fires while a handler waits inside a modal window's nested loop. That is the only
            /// point where a modal window can be answered.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 100 };
            /// <summary>
            /// Texts in the order the boxes appeared. Tests compare whole lists or the last
            /// entries, so any extra message box changes the outcome.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            public Action<Form> OnDialog;
            /// <summary>
            /// The button a message box gets. Tests set it to No to decline a question and back to
            /// Yes afterwards.
            /// </summary>
            public DialogResult Reply = DialogResult.Yes;

            public Answer()
            {
                timer.Tick += delegate
                {
                    // The list is copied before any button is clicked, because closing a form
                    // changes OpenForms during enumeration. Only modal, visible forms with a
                    // handle are touched, so the non-modal windows under test stay open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.IsHandleCreated).ToList())
                    {
                        // Message boxes are recognised by their runtime type name alone.
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // Uses the private msgbox_text field when the type has it, otherwise
                            // the window caption.
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                            // Looks for the button whose result equals Reply, then falls back to
                            // an OK button for boxes that only offer OK. With neither, setting
                            // DialogResult closes the modal form directly.
                            Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == Reply)
                                ?? f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.OK);
                            if (b != null) b.PerformClick(); else f.DialogResult = Reply;
                        }
                        else if (OnDialog != null)
                        {
                            // The test's callback inspects the window first; it is then closed if
                            // still visible, so the handler's modal call returns. With no
                            // callback, non-message windows are left alone.
                            OnDialog(f);
                            if (f.Visible) f.Close();
                        }
                    }
                };
                // Starts on construction, so an Answer must exist before the window whose handlers
                // open modal windows.
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops the ticks; no later modal window is answered.
                timer.Dispose();
            }
        }
        #endregion

        [Fact]
        public void CustomersAreListedAddedEditedAndSearchedAndANamelessOneIsRefused()
        {
            // The main window is built only to read the enabled state of its right-checked items
            // and is disposed at once.
            using (FBusiness main = new FBusiness())
            {
                // admin's group has every right, so the right-checked items are enabled
                Assert.True(F<RightCheckToolStripButton>(main, "b_t_customer").Enabled);
                Assert.True(F<RightCheckToolStripButton>(main, "b_t_quote").Enabled);
            }

            // A company with no Name: clicking OK leaves DialogResult at None, and nothing with
            // this number reaches the database.
            TCompany nameless = new TCompany { No = "Q" + tag, Discount = 100 };
            using (DlgCompany dlg = new DlgCompany(nameless, DoDataType.New))
            {
                // Show creates the handles and runs Load before the button is clicked.
                dlg.Show();
                Find<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
            Assert.Null(TCompany.GetItem("Q" + tag));

            using (Answer answer = new Answer())
            using (frmCompany form = new frmCompany())
            {
                TCompany item = new TCompany { No = "Q" + tag, Name = "示例仪表厂" + tag, ShortName = "示例" + tag, FType = "Q", Discount = 100 };
                using (DlgCompany dlg = new DlgCompany(item, DoDataType.New))
                {
                    dlg.Show();
                    Find<Button>(dlg, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
                // Relies on the company save having filled item.ID, so the contact points at the
                // new row.
                TLinkman man = new TLinkman { CompanyID = item.ID, LinkmanName = "李工" + tag, Mobile = "13800000000", ListOrder = 1 };
                using (DlgLinkman dlg = new DlgLinkman(man, DoDataType.New))
                {
                    dlg.Show();
                    // the contact editor ends where the button panel begins
                    Assert.Equal(Find<Panel>(dlg, "panel1").Top, Find<Control>(dlg, "ucLinkman1").Bottom);
                    Find<Button>(dlg, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }

                form.Show();
                // The search is by contact name, which carries the tag, so only this test's
                // company can match; its contacts fill the second grid.
                Find<TextBox>(form, "txbLinkmanName").Text = "李工" + tag;
                Find<Button>(form, "btnQuery").PerformClick();
                DataGridView companys = Find<DataGridView>(form, "dgvCompany");
                Assert.Equal(1, companys.Rows.Count);
                Assert.Equal("示例仪表厂" + tag, companys.Rows[0].Cells["dgvCompany_Name"].Value);
                Assert.Equal("李工" + tag, Find<DataGridView>(form, "dgvLinkman").Rows[0].Cells["dgvLinkman_LinkmanName"].Value);

                // The same object is edited in DoModify mode and then read back from the database,
                // which proves the update was written.
                item.Memo = "老客户";
                using (DlgCompany dlg = new DlgCompany(item, DoDataType.DoModify))
                {
                    dlg.Show();
                    Find<Button>(dlg, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
                Assert.Equal("老客户", TCompany.GetItem("Q" + tag).Memo);
            }
        }

        [Fact]
        public void StandardPricesAreListedAddedAndEdited()
        {
            using (Answer answer = new Answer())
            using (FrmAppStardandCharge form = new FrmAppStardandCharge())
            {
                form.Show();
                Find<TextBox>(form, "txbAppaName").Text = "压力表" + tag;
                Find<TextBox>(form, "txbModel").Text = "0-1.6MPa";
                // Fee 60 for the new name and model.
                Find<NumericUpDown>(form, "nudCalibration").Value = 60;
                Find<Button>(form, "btnNew").PerformClick();
                // the same name and model again is refused
                Find<Button>(form, "btnNew").PerformClick();
                Assert.Equal(new[] { "保存成功！", "标准库中已有该名称和型号的样品！" }, answer.Messages);

                // Index 1 picks the second search kind; the tag occurs only in this test's name,
                // so exactly one row is expected.
                Find<ComboBox>(form, "cmbType").SelectedIndex = 1;
                Find<TextBox>(form, "txbValue").Text = tag;
                Find<Button>(form, "btnQuery").PerformClick();
                DataGridView grid = Find<DataGridView>(form, "dgvStandar");
                Assert.Equal(1, grid.Rows.Count);
                // The first visible cell is used because making a hidden cell current throws; this
                // makes the row current so Save acts on it.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Find<NumericUpDown>(form, "nudCalibration").Value = 75;
                Find<Button>(form, "btnSave").PerformClick();
                // CheckExist finds the entry by name and model, and the stored fee is the edited
                // 75.
                Assert.Equal(75, ApparatusStandar.GetApparatusStandar(ApparatusStandar.CheckExist("压力表" + tag, "0-1.6MPa")).Calibration);
            }
        }

        [Fact]
        public void QuotationIsMadeFromTheCatalogueSavedEditedSearchedPrintedMailedAndTexted()
        {
            // A catalogue entry with fee 300 is inserted directly, so the quotation can pick it by
            // name and model.
            Assert.True(new ApparatusStandar { AppaName = "数字压力计" + tag, Model = "DPI-104", Calibration = 300, Unit = "台", Department = "压力室", WorkMode = "送检", SN = "", Prec = "" }.Insert());
            string company = "示例电厂" + tag;
            using (Answer answer = new Answer())
            using (FrmQuotation form = new FrmQuotation())
            {
                form.Show();
                // The toolbar handlers are called directly by reflection instead of through their
                // buttons.
                Call(form, "Bu_Q_New_Click");
                Find<ComboBox>(form, "cmbCompany").Text = company;
                Find<TextBox>(form, "txbEmail").Text = "buyer@example.com";
                Find<TextBox>(form, "txbMobile").Text = "13900000000";
                Call(form, "Bu_Q_Save_Click");
                // Re-reads the saved quotation by the ID of the form's private _item, so the check
                // is against the database.
                Quotation saved = Quotation.GetQuotation(F<Quotation>(form, "_item").ID);
                Assert.Equal(company, saved.Company);
                TreeNode node = F<ExtendNodeTreeView>(form, "tvwMain").SelectedNode;
                Assert.IsType<FileTreeNode>(node);
                // A saved quotation appears in the tree as "[file number]company".
                Assert.Equal("[" + saved.FileNum + "]" + company, node.Text);

                // a line picked from the standard price catalogue, added through the line panel
                ComboBox name = Find<ComboBox>(form, "cmbName");
                // Entries read "name / model". If the entry is absent, IndexOf gives -1, which
                // clears the selection and makes the following checks fail.
                name.SelectedIndex = name.Items.Cast<string>().ToList().IndexOf("数字压力计" + tag + " / DPI-104");
                // SelectionChangeCommitted is raised only by user action, not by setting
                // SelectedIndex, so the panel's handler is invoked by hand.
                Call(F<UCQuoAppaInfo>(form, "ucQuoAppaInfo1"), "cmbName_SelectionChangeCommitted");
                Pump();
                Find<NumericUpDown>(form, "nudQuantity").Value = 2;
                Call(form, "tsbn_A_Add_Click");
                Apparatus line = Apparatus.GetList(saved.ID).Single();
                Assert.Equal("数字压力计" + tag, line.Name);
                Assert.Equal(300, line.Calibration);
                // 2 units at 300 give a line total of 600; at discount 100 the quotation's
                // discounted cost is also 600.
                Assert.Equal(600m, line.TotCost);
                Assert.Equal(600m, Quotation.GetQuotation(saved.ID).DisCost);

                // edit: a 90% discount reaches the line and the totals
                Call(form, "Bu_Q_Edit_Click");
                Find<NumericUpDown>(F<UCQuoComInfo>(form, "ucQuoComInfo1"), "nudDiscount").Value = 90;
                Call(form, "Bu_Q_Save_Click");
                // A discount of 90 on 600 gives 540.
                Assert.Equal(540m, Quotation.GetQuotation(saved.ID).DisCost);

                // a quantity edited in the grid: the status line sums the line's new total
                DataGridView appa = F<DataGridView>(form, "dgvAppa");
                ((dsBusiness.pdApparatusListQueryRow)((DataRowView)appa.Rows[0].DataBoundItem).Row).Quantity = 3;
                form.GetType().GetMethod("dgvAppa_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { appa, new DataGridViewCellEventArgs(0, 0) });
                // 3 units at 300 give 900.00 in the status line.
                Assert.Contains("应收:900.00", F<ToolStripStatusLabel>(form, "tlbState").Text);

                // search by company
                Find<TextBox>(form, "tbxQComp").Text = company;
                Call(form, "btnQQuotation_Click");
                // The company search returns only this quotation, since the company name carries
                // the tag.
                Assert.Equal(1, F<dsBusiness>(form, "dsBusiness1").pdQuotationListQuery.Count);

                // print and mail: the report window gets the quotation, the mail window its PDF
                Form print = null;
                Platform.App.Mail.FrmMail mail = null;
                // The callback only records the windows; Answer closes them afterwards so each
                // handler returns.
                answer.OnDialog = f =>
                {
                    if (f is FrmPrint) print = f;
                    if (f is Platform.App.Mail.FrmMail) mail = (Platform.App.Mail.FrmMail)f;
                };
                Call(form, "Bu_Q_Print_Click");
                Assert.NotNull(print);
                Call(form, "Bu_Q_EMail_Click");
                Assert.NotNull(mail);
                Assert.Equal("buyer@example.com", mail.Email);
                Assert.Equal("报价单：" + saved.FileNum, mail.Title);
                Platform.Mail.CMAttachment pdf = mail.ListAttachment.Single();
                // Every PDF file begins with the bytes "%PDF".
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf.Data, 0, 4));
                // The mail handler leaves the PDF, named after the file number, in the startup
                // folder; it is deleted here.
                File.Delete(Path.Combine(Application.StartupPath, saved.FileNum + ".PDF"));

                // the SMS notice names the quotation (016 reads FormNo)
                fileNum = saved.FileNum;
                Call(form, "Bu_Q_Message_Click");
                // Three message boxes in this order, the first two identical.
                Assert.Equal(new[] { "您确定要保存当前报价单吗？", "您确定要保存当前报价单吗？", "短信发送成功！" }, answer.Messages);
                // The SMS parameter text holds the file number under a price_formno key, and the
                // row is sent to the mobile typed earlier.
                Assert.Equal("13900000000", Scalar("SELECT SMSNum FROM SMSDetail WHERE SMSParam LIKE @t", new SqlParameter("@t", "%\"price_formno\":\"" + fileNum + "\"%")));

                // a second line; the first ticked in the grid and copied: the grid shows the copy
                Find<ComboBox>(form, "cmbName").Text = "热电阻" + tag;
                Call(form, "tsbn_A_Add_Click");
                // Opens the first row's first cell for editing, sets its edited value to ticked,
                // and NotifyCurrentCellDirty reports the change so handlers reading the tick see
                // it.
                Action tickFirst = () =>
                {
                    appa.CurrentCell = appa.Rows[0].Cells[0];
                    appa.BeginEdit(false);
                    ((IDataGridViewEditingCell)appa.CurrentCell).EditingCellFormattedValue = true;
                    appa.NotifyCurrentCellDirty(true);
                };
                tickFirst();
                Call(form, "tsbnCopy_Click");
                // Two lines plus the copy of the ticked one make three rows.
                Assert.Equal(3, appa.Rows.Count);
                // the ticked first line deleted: the other two are renumbered 1 and 2
                tickFirst();
                Call(form, "tsbnDel_Click");
                // After the first line is deleted, the remaining two lines carry 1 and 2, checked
                // in the database.
                Assert.Equal(new[] { 1, 2 }, Apparatus.GetList(saved.ID).Select(a => a.SN).OrderBy(n => n));
                Assert.Equal(2, appa.Rows.Count);
            }
        }

        [Fact]
        public void ATakenQuotationNumberIsReplacedAndALineGoesIntoTheCatalogueOnceAndIsUpdatedOnlyOnYes()
        {
            using (Answer answer = new Answer())
            using (FrmQuotation form = new FrmQuotation())
            {
                form.Show();
                Call(form, "Bu_Q_New_Click");
                Find<ComboBox>(form, "cmbCompany").Text = "示例热电厂" + tag;
                Call(form, "Bu_Q_Save_Click");
                // The number the first save gave this quotation is reused below on purpose.
                string taken = F<Quotation>(form, "_item").FileNum;

                // a second new quotation given the same number: the save stops with a fresh number
                Call(form, "Bu_Q_New_Click");
                Find<ComboBox>(form, "cmbCompany").Text = "示例二电厂" + tag;
                Find<TextBox>(form, "txbFileNum").Text = taken;
                // Saving with a number already in use shows the message, replaces the number and
                // writes no row. The second save then succeeds under the new number.
                Call(form, "Bu_Q_Save_Click");
                Assert.Equal("报价单号已被使用，系统将更新本单的报价单号，稍后请重新提交数据！", answer.Messages.Last());
                Assert.NotEqual(taken, F<Quotation>(form, "_item").FileNum);
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Quotation WHERE Company = @c", new SqlParameter("@c", "示例二电厂" + tag))));
                Call(form, "Bu_Q_Save_Click");
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Quotation WHERE Company = @c", new SqlParameter("@c", "示例二电厂" + tag))));

                // a typed line goes into the catalogue; again with No changes nothing, with Yes takes the line's fee
                Find<ComboBox>(form, "cmbName").Text = "热电偶" + tag;
                Find<NumericUpDown>(form, "nudCalibration").Value = 100;
                Call(form, "tsbn_A_Add_Click");
                Call(form, "tsbnAddToStandar_Click");
                Apparatus line = Apparatus.GetList(F<Quotation>(form, "_item").ID).Single();
                // The line's fee is changed to 150 in the database, so the line and its catalogue
                // entry now differ.
                line.Calibration = 150;
                Assert.True(line.Update());
                // Answering No to the question leaves the catalogue fee at 100; Yes below copies
                // 150 into it.
                answer.Reply = DialogResult.No;
                Call(form, "tsbnAddToStandar_Click");
                // The model is "" because the line was typed without one.
                Assert.Equal(100, ApparatusStandar.GetApparatusStandar(ApparatusStandar.CheckExist("热电偶" + tag, "")).Calibration);
                answer.Reply = DialogResult.Yes;
                Call(form, "tsbnAddToStandar_Click");
                Assert.Equal(150, ApparatusStandar.GetApparatusStandar(ApparatusStandar.CheckExist("热电偶" + tag, "")).Calibration);
                // The last four messages: the first add's save, the question asked twice, then the
                // update result.
                Assert.Equal(new[] { "保存成功！", "标准库中已存在相同名称的样品，需要修改样品信息吗？", "标准库中已存在相同名称的样品，需要修改样品信息吗？", "更新成功！" },
                    answer.Messages.Skip(answer.Messages.Count - 4));

                // a line added to a new quotation that can't be saved (its number is longer than the column) is not saved either
                Call(form, "Bu_Q_New_Click");
                Find<ComboBox>(form, "cmbCompany").Text = "示例三电厂" + tag;
                // "Q" plus 30 nines is 31 characters. Adding a line saves the quotation first;
                // that save fails, and the line is not written either.
                Find<TextBox>(form, "txbFileNum").Text = "Q" + new string('9', 30);
                Find<ComboBox>(form, "cmbName").Text = "热电阻" + tag;
                Call(form, "tsbn_A_Add_Click");
                Assert.Equal("保存失败！", answer.Messages.Last());
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Apparatus WHERE Name = @n", new SqlParameter("@n", "热电阻" + tag))));
            }
        }

        [Fact]
        public void PaymentIsRegisteredAgainstAnOrder()
        {
            using (FCharge main = new FCharge())
                Assert.True(F<RightCheckToolStripMenuItem>(main, "c_m_charge_reg").Enabled);

            // An order with a traffic fee of 50 and one sample paying 200.
            TForm order = new TForm();
            order.New();
            order.FormNo = "T" + tag;
            order.Type = "内检";
            order.CompanyNo = "Q" + tag;
            order.CompanyName = "示例水厂" + tag;
            order.FeeTraffic = 50m;
            Assert.True(order.Insert());
            TApparatus appa = new TApparatus();
            appa.New();
            appa.FormNo = order.FormNo;
            appa.ItemNo = 1;
            appa.Name = "流量计";
            appa.Quantity = 1;
            appa.Fee_ActualPay = 200m;
            Assert.True(appa.Insert());

            using (Answer answer = new Answer())
            using (frmCharge form = new frmCharge())
            {
                form.Show();
                Find<TextBox>(form, "txbFormNo").Text = order.FormNo;
                Find<Button>(form, "btnQueryForm").PerformClick();
                Assert.Equal("示例水厂" + tag, Find<TextBox>(form, "txbCompanyName").Text);
                // 200 for the sample plus 50 traffic gives 250.
                Assert.Equal("应收合计：250.00", Find<Label>(form, "lblTotal").Text);
                Find<Button>(form, "btnSave").PerformClick();
                // The charge number shown starts with "C" and today's date as yyMMdd.
                Assert.StartsWith("保存成功！收费单号：C" + DateTime.Now.ToString("yyMMdd"), answer.Messages.Last());
            }
            // The charge number is found through TChargeForm and used to check the slip's total
            // and the order's track entry.
            string chargeNo = (string)Scalar("SELECT ChargeNo FROM TChargeForm WHERE FormNo = @f", new SqlParameter("@f", "T" + tag));
            Assert.Equal(250m, Convert.ToDecimal(Scalar("SELECT ChargeTotal FROM TChargeList WHERE ChargeNo = @c", new SqlParameter("@c", chargeNo))));
            Assert.Equal("收费", Scalar("SELECT Operation FROM TTrack WHERE FormNo = @f AND ShelfNo = @c", new SqlParameter("@f", "T" + tag), new SqlParameter("@c", chargeNo)));

            // the slip saved again: a form number too long for its column keeps the old slip, a good one replaces it under the new row's ID
            int oldID = Convert.ToInt32(Scalar("SELECT ID FROM TChargeList WHERE ChargeNo = @c", new SqlParameter("@c", chargeNo)));
            // A form table with one row whose FormNo is 60 characters. The failed save returns
            // false and leaves the slip's ID unchanged, so the old slip is kept.
            dsCharge.pdGetTChargeFormDataTable forms = new dsCharge.pdGetTChargeFormDataTable();
            forms.Rows.Add(null, null, new string('T', 60), 250m);
            Assert.False(TChargeList.GeTChargeListByFormNo(DateTime.Today, DateTime.Today, "T" + tag, "").Single().SaveModifyChargeList(forms, new dsCharge.pdGetTChargeAppaDataTable()));
            Assert.Equal(oldID, Convert.ToInt32(Scalar("SELECT ID FROM TChargeList WHERE ChargeNo = @c", new SqlParameter("@c", chargeNo))));
            // With the order's real number, the slip is read again and saved. It now carries a new
            // ID, and the database row under this charge number has that ID.
            forms.Rows[0]["FormNo"] = "T" + tag;
            // Finds the slip by the order number within today's date range.
            TChargeList slip = TChargeList.GeTChargeListByFormNo(DateTime.Today, DateTime.Today, "T" + tag, "").Single();
            Assert.True(slip.SaveModifyChargeList(forms, new dsCharge.pdGetTChargeAppaDataTable()));
            Assert.NotEqual(oldID, slip.ID);
            Assert.Equal(slip.ID, Convert.ToInt32(Scalar("SELECT ID FROM TChargeList WHERE ChargeNo = @c", new SqlParameter("@c", chargeNo))));
        }

        [Fact]
        public void InvoicesAreImportedFromExcelAndASheetWithoutTheKeyColumnIsReported()
        {
            using (TestFolder folder = new TestFolder())
            using (Answer answer = new Answer())
            using (frmInvoice form = new frmInvoice())
            {
                form.Show();
                // two workbooks as the issuer sends them: one without the key column 发票号码, one with it
                string[] heads = { "发票号码", "购方名称", "开票日期", "合计金额", "税额", "价税合计", "备注" };
                string[][] rows =
                {
                    new[] { "00012345", "示例客户" + tag, DateTime.Today.ToString("yyyy-MM-dd"), "1000", "60", "1060", "检定费" },
                    new[] { "00012346", "示例客户" + tag, DateTime.Today.ToString("yyyy-MM-dd"), "500", "", "530", "" },
                };
                // The workbook without the key column is tried first, then the one with it.
                foreach (bool withKey in new[] { false, true })
                {
                    string file = Path.Combine(folder.Path, withKey + ".xls");
                    NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                    NPOI.SS.UserModel.ISheet ws = book.CreateSheet("发票列表");
                    // skip -1 writes every column; 0 drops the first column, the key. The counter
                    // n then shifts the later cells left, so no gap is left.
                    int skip = withKey ? -1 : 0;
                    for (int r = 0; r <= rows.Length; r++)
                    {
                        string[] values = r == 0 ? heads : rows[r - 1];
                        NPOI.SS.UserModel.IRow row = ws.CreateRow(r);
                        for (int c = 0, n = 0; c < values.Length; c++)
                            if (c != skip) row.CreateCell(n++).SetCellValue(values[c]);
                    }
                    // HSSFWorkbook writes the binary .xls format.
                    using (FileStream fs = File.Create(file)) book.Write(fs);

                    // DlgInvoice as frmInvoice opens it: 打开Excel loads the sheet (CNPOIHelper.Import) into the grid,
                    // 确定导入 inserts every row in one transaction
                    using (DlgInvoice dlg = new DlgInvoice(new TDataGridViewSetting().GetList("发票导入", "")))
                    {
                        dlg.Show();
                        // The sheet is loaded with the sheet name shown in the dialog's txbSheet
                        // box.
                        F<DataGrid>(dlg, "dgv").DataSource = CNPOIHelper.Import(file, Find<TextBox>(dlg, "txbSheet").Text);
                        Find<Button>(dlg, "btnInput").PerformClick();
                        // Without the key column the dialog stays open; with it the rows are
                        // inserted and the dialog closes with OK.
                        Assert.Equal(withKey ? DialogResult.OK : DialogResult.None, dlg.DialogResult);
                    }
                }
                // Only one message over both imports: the error from the keyless sheet, naming the
                // missing column.
                Assert.StartsWith("导入出错\r\n", answer.Messages.Single());
                Assert.Contains("发票号码", answer.Messages.Single());

                Find<TextBox>(form, "txbBuyName").Text = "示例客户" + tag;
                Find<Button>(form, "btnQuery").PerformClick();
                DataGridView grid = Find<DataGridView>(form, "dgvInvoice");
                // Just two invoices exist, so the failed keyless import inserted none.
                Assert.Equal(2, grid.Rows.Count);
                // The empty tax cell is stored as 0.
                Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT TaxMoney FROM TInvoice WHERE BillNo = '00012346' AND BuyName = @b", new SqlParameter("@b", "示例客户" + tag))));
            }
        }
    }
}
