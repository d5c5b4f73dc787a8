/*
 * Exercises shared controls, dialogs, report classes and the Excel helper by building each one
 * directly, feeding it data made in the test, and checking what a user would see or what ends up
 * in the database, a file or the printer's device file. Rows written to the database carry the
 * random tag and Dispose removes them by it; files live in TestFolder instances disposed with
 * their using blocks. Reports are shown in a viewer, exported to PDF, or sent to the label
 * printer, whose output file is polled until the job arrives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AxFoxitReaderSDKProLib;
using CrystalDecisions.Shared;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Platform.App.Apparatus.PrintForm;
using Platform.Common;
using Platform.Controls;
using Platform.Controls.Apparatus;
using Platform.Controls.Cert;
using Platform.Controls.Public;
using Platform.Data;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.BusinessData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.OfficeControl;
using Platform.Reports.AppaReports;
using Platform.Reports.BusinessReports;
using Platform.Reports.CertReports;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// The shared windows and controls (PlatformControls, 002's shelf dialog), the report classes (PlatformReports) and the
    /// Excel helper (PlatformOfficeControl), on the stand-in database; label printing goes to the file printer of
    /// scripts/printer-start (CUPS_SERVER).
    /// </summary>
    public class SharedUiTests : IDisposable
    {
        static SharedUiTests()
        {
            // Runs once before any test of the class, so the program configuration is loaded
            // before the first dialog or data class is used.
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Six digits, e.g. 482913; it ends every shelf and company number and is also parsed as
        /// the integer BaseID of the signed-report row.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            // Query names carry the tag in the middle, hence '%tag%'; shelf and company numbers
            // end with it, hence '%tag'; TCertPDF is matched on BaseID equal to the tag as a
            // number.
            Sql("DELETE FROM TDataGridViewSetting WHERE FQueryName LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            Sql("DELETE FROM TShelf WHERE ShelfNo LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCompany WHERE No LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TCertPDF WHERE BaseID = @id", new SqlParameter("@id", int.Parse(tag)));
        }

        [Fact]
        public void ColumnLayoutIsSavedUnderANameAndLaysOutTheGrid()
        {
            // The tag sits inside the query name so Dispose finds the saved settings, which are
            // stored under that query.
            string query = "样品查询" + tag + "订单", name = "我的" + tag;
            // The dialog gets one grid row per column of this dataset table, which the first
            // assertion checks.
            DataColumnCollection columns = new dsApparatus().pdGetFormListForQuery.Columns;
            using (DlgDataGridViewSetting dlg = new DlgDataGridViewSetting(query, columns, ""))
            {
                dlg.Show();
                DataGridView grid = Find<DataGridView>(dlg, "dgvSetting");
                Assert.Equal(columns.Count, grid.Rows.Count);
                // Rows are keyed by column name; ToDictionary would throw on a duplicated name.
                var rows = grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells["colFColName"].Value);
                // CompanyName is renamed, widened to 240 and moved to order 0, and Remark is
                // hidden; the later layout checks expect exactly these values.
                rows["CompanyName"].Cells["colFHeardText"].Value = "委托单位";
                rows["CompanyName"].Cells["colFWidth"].Value = 240;
                rows["CompanyName"].Cells["colFListOrder"].Value = 0;
                rows["Remark"].Cells["colFIsVisual"].Value = false;
                dlg.cmbFSettingName.Text = name;
                Find<Button>(dlg, "btnOK").PerformClick();
                // OK stores the layout under the typed name and closes with DialogResult.OK,
                // leaving the name in the combo.
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(name, dlg.cmbFSettingName.Text);
            }
            Assert.Contains(name, TDataGridViewSetting.GetSettingName(query));

            // The saved name is offered and loaded again.
            using (DlgDataGridViewSetting dlg = new DlgDataGridViewSetting(query, columns, name))
            {
                dlg.Show();
                DataGridViewRow first = Find<DataGridView>(dlg, "dgvSetting").Rows[0];
                Assert.Equal("委托单位", first.Cells["colFHeardText"].Value);
                Assert.Contains(name, dlg.cmbFSettingName.Items.Cast<string>());
            }

            DataGridView dgv = new DataGridView { Name = "dgv_Form" };
            // InitDGV builds one column per setting, named grid name + '_' + column, e.g.
            // 'dgv_Form_CompanyName', taking display index, header, width and visibility from the
            // setting and the column name as DataPropertyName; IsPostBack comes out as a check box
            // column.
            CPublicFun.InitDGV(dgv, new TDataGridViewSetting().GetList(query, name));
            Assert.Equal(columns.Count, dgv.Columns.Count);
            DataGridViewColumn company = dgv.Columns["dgv_Form_CompanyName"];
            Assert.Equal(0, company.DisplayIndex);
            Assert.Equal("委托单位", company.HeaderText);
            Assert.Equal(240, company.Width);
            Assert.Equal("CompanyName", company.DataPropertyName);
            Assert.False(dgv.Columns["dgv_Form_Remark"].Visible);
            Assert.True(dgv.Columns["dgv_Form_FormNo"].Visible);
            Assert.IsType<DataGridViewCheckBoxColumn>(dgv.Columns["dgv_Form_IsPostBack"]);
        }

        [Fact]
        public void GridLayoutKeepsTheFormsOwnColumnsAndReplacesItsOwn()
        {
            // ac_CertNo does not follow the grid's own naming, and the next calls show such
            // columns are kept.
            DataGridView dgv = new DataGridView { Name = "dgv_Apparatus" };
            dgv.Columns.Add("ac_CertNo", "报告号");
            List<TDataGridViewSetting> layout = new List<TDataGridViewSetting>
            {
                new TDataGridViewSetting { FColName = "IsFinished", FDataType = "Boolean", FHeardText = "完成", FListOrder = 2, FIsVisual = true, FWidth = 50 },
                new TDataGridViewSetting { FColName = "Name", FDataType = "String", FHeardText = "名称", FListOrder = 1, FIsVisual = true, FWidth = 120 },
            };

            // With the extra arguments a select column is added first and left editable; the
            // form's own column follows, then the settings by FListOrder: Name (1) before
            // IsFinished (2).
            CPublicFun.InitDGV(dgv, layout, "", true);
            Assert.Equal(new[] { "dgv_Apparatus_ColIsSelect", "ac_CertNo", "dgv_Apparatus_Name", "dgv_Apparatus_IsFinished" },
                dgv.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            Assert.False(dgv.Columns["dgv_Apparatus_ColIsSelect"].ReadOnly);

            // Without the flag the next call drops every column it made before, select column
            // included, and keeps ac_CertNo; this check reads the collection order, not the
            // display order.
            CPublicFun.InitDGV(dgv, layout.Take(1).ToList());
            Assert.Equal(new[] { "ac_CertNo", "dgv_Apparatus_IsFinished" }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));

            // An empty layout removes all generated columns, leaving only the form's own.
            CPublicFun.InitDGV(dgv, new List<TDataGridViewSetting>());
            Assert.Equal(new[] { "ac_CertNo" }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
        }

        [Fact]
        public void GridIsExportedToExcelAndASheetIsImported()
        {
            using (TestFolder folder = new TestFolder())
            using (Form form = new Form())
            {
                // No new-row placeholder, so only the two real rows are exported.
                DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
                form.Controls.Add(dgv);
                dgv.Columns.Add("c_FormNo", "订单号");
                dgv.Columns.Add("c_Fee", "金额");
                dgv.Columns.Add("c_Inner", "内部");
                dgv.Columns.Add("c_Name", "名称");
                dgv.Columns["c_Inner"].Visible = false;
                dgv.Rows.Add("2024001", 12.5m, "x", "数字万用表");
                dgv.Rows.Add("2024002", 300, "y", "压力表");
                form.Show();

                // The hidden column is left out of the export, and import reads every cell back as
                // text: 300 as "300", 12.5m as "12.5".
                CNPOIHelper.ExportTo(dgv, "样品明细", folder["样品明细.xls"]);
                DataTable sheet = CNPOIHelper.Import(folder["样品明细.xls"], "样品明细");
                Assert.Equal(new[] { "订单号", "金额", "名称" }, sheet.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new object[] { "2024002", "300", "压力表" }, sheet.Rows[1].ItemArray);
                Assert.Equal("12.5", sheet.Rows[0]["金额"]);
                // A missing sheet or a missing file gives null rather than an exception.
                Assert.Null(CNPOIHelper.Import(folder["样品明细.xls"], "发票列表"));
                Assert.Null(CNPOIHelper.Import(folder["无此文件.xls"], "样品明细"));

                // An invoice list as DlgInvoice reads it: by name, by position, dates as text; blank rows are left out.
                XSSFWorkbook book = new XSSFWorkbook();
                ISheet invoices = book.CreateSheet("发票列表");
                ICellStyle date = book.CreateCellStyle();
                date.DataFormat = book.CreateDataFormat().GetFormat("yyyy年m月d日");
                string[] heads = { "缴款书号", "开票日期", "单位", "金额", "备注" };
                IRow head = invoices.CreateRow(0);
                for (int i = 0; i < heads.Length; i++) head.CreateCell(i).SetCellValue(heads[i]);
                IRow row = invoices.CreateRow(1);
                row.CreateCell(0).SetCellValue("JK" + tag);
                row.CreateCell(1).SetCellValue(new DateTime(2024, 3, 5));
                row.GetCell(1).CellStyle = date;
                row.CreateCell(2).SetCellValue("华南仪器");
                row.CreateCell(3).SetCellValue(1280.5);
                row.CreateCell(4).SetCellValue("第一批");
                invoices.CreateRow(2);
                using (FileStream fs = File.Create(folder["发票.xlsx"])) book.Write(fs);

                DataTable dt = CNPOIHelper.Import(folder["发票.xlsx"], "发票列表");
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("JK" + tag, dt.Rows[0]["缴款书号"]);
                // The date cell comes back as text that parses to the written date.
                Assert.Equal(new DateTime(2024, 3, 5), DateTime.Parse(dt.Rows[0]["开票日期"].ToString()));
                Assert.Equal("第一批", dt.Rows[0][4]);
            }
        }

        /// <summary>The device file of the label printer that scripts/printer-start serves at CUPS_SERVER.</summary>
        private static string LabelPrinterFile()
        {
            string server = Environment.GetEnvironmentVariable("CUPS_SERVER");
            Assert.False(string.IsNullOrEmpty(server), "no label printer: run scripts/printer-start and set CUPS_SERVER");
            // The device file sits in the folder that CUPS_SERVER names: for dir/server it is
            // dir/label.prn.
            return Path.Combine(Path.GetDirectoryName(server), "label.prn");
        }

        [Fact]
        public void ShelfLabelsArePreviewedAndPrintedOnTheLabelPrinter()
        {
            string device = LabelPrinterFile();
            // Deleted first so a file found later can only come from this print job.
            File.Delete(device);

            QRLabel qr = new QRLabel(3, 5);
            byte[] png = qr.CreateQRCodeImage4ShelfLabel("@A" + tag);
            using (Image image = Image.FromStream(new MemoryStream(png)))
                Assert.True(image.Width == image.Height && image.Width >= 21 * 3);

            // The label rows as frmPrintShelfNo builds them for the ticked shelves.
            DataTable dt = new dsApparatus.TShelfDataTable();
            foreach (string no in new[] { "A" + tag, "B" + tag })
            {
                DataRow nr = dt.NewRow();
                // ID 0 and ListOrder 1 fill the typed table's columns; each row carries its own QR
                // image of '@' + shelf number.
                nr["ID"] = 0;
                nr["ShelfType"] = "样品架";
                nr["ShelfNo"] = no;
                nr["ListOrder"] = 1;
                nr["QRCode_Image"] = qr.CreateQRCodeImage4ShelfLabel("@" + no);
                nr["Title"] = "电学样品";
                dt.Rows.Add(nr);
            }
            cryShelfNo report = new cryShelfNo();
            report.SetDataSource(dt);
            using (FrmPrint frm = new FrmPrint())
            {
                // The page size is set both on the print window and on the report itself, from the
                // paper size the default-printer call returns.
                frm.SetReport(report, EPrintPage.Xp50mm30mm);
                report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)new CPrinter().SetDefaultPrinterByName(EPrintPage.Xp50mm30mm);
                frm.Show();
                ToolStrip strip = Find<ToolStrip>(frm, "toolStrip");
                strip.Items["tsbNext"].PerformClick();
                // One label per shelf row gives two pages, so after one tsbNext the viewer shows
                // page 2 of 2.
                Assert.Contains("第 2 页 / 共 2 页", string.Join(" ", Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(frm, "crvMain").Controls.OfType<Label>().Select(l => l.Text)));
                strip.Items["tsbPrint"].PerformClick();
            }

            // The printer's file device receives the job: two 50x30 mm pages.
            string ps = null;
            // Printing is asynchronous, so the file is polled up to 100 times at 200 ms, about 20
            // seconds, until it exists and is non-empty; Latin-1 maps each byte to one character,
            // so the PostScript is read without decoding errors.
            for (int i = 0; i < 100 && ps == null; i++)
            {
                Thread.Sleep(200);
                if (File.Exists(device) && new FileInfo(device).Length > 0) ps = File.ReadAllText(device, Encoding.GetEncoding(28591));
            }
            Assert.NotNull(ps);
            // Splitting on the page marker gives one more piece than there are pages, so 2 means
            // two pages.
            Assert.Equal(2, ps.Split(new[] { "%%Page:" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("%%DocumentMedia: 50x30mm", ps);
        }

        [Fact]
        public void ShelfDialogAddsAndEditsTheShelfItIsGiven()
        {
            // The strings start empty so the dialog fills them; ListOrder 100 must survive the
            // save unchanged.
            TShelf shelf = new TShelf { ListOrder = 100, Title = "", ShelfNo = "", ShelfType = "" };
            // In add mode OK inserts the shelf and fills the caller's object's ID.
            using (DlgShelf dlg = new DlgShelf(shelf, DoDataType.DoAdd))
            {
                dlg.Show();
                ComboBox type = Find<ComboBox>(dlg, "cmbShelfType");
                Assert.Contains("样品架", type.Items.Cast<string>());
                type.Text = "样品架";
                Find<TextBox>(dlg, "txbShelfNo").Text = "A" + tag;
                Find<TextBox>(dlg, "txbTitle").Text = "一号架";
                Find<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.True(shelf.ID > 0);
            TShelf saved = new TShelf().GetList("样品架", "A" + tag, "").Single();
            Assert.Equal(shelf.ID, saved.ID);
            Assert.Equal(100, saved.ListOrder);

            // Edit mode shows the stored title and on OK writes the change both to the caller's
            // object and to the database.
            using (DlgShelf dlg = new DlgShelf(shelf, DoDataType.DoEdit))
            {
                dlg.Show();
                Assert.Equal("一号架", Find<TextBox>(dlg, "txbTitle").Text);
                Find<TextBox>(dlg, "txbTitle").Text = "二号架";
                Find<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal("二号架", shelf.Title);
            Assert.Equal("二号架", new TShelf().GetList("", "A" + tag, "").Single().Title);

            // Cancel leaves the caller's shelf alone.
            using (DlgShelf dlg = new DlgShelf(shelf, DoDataType.DoEdit))
            {
                dlg.Show();
                Find<TextBox>(dlg, "txbTitle").Text = "三号架";
                Find<Button>(dlg, "btnCancel").PerformClick();
            }
            Assert.Equal("二号架", shelf.Title);
        }

        [Fact]
        public void OrderHeaderLoadsItsListsAndWritesTheEditedOrder()
        {
            // The company number ends with the tag so Dispose removes it; the discount of 90 is
            // what the order header copies.
            TCompany company = new TCompany { No = "Q" + tag, Name = "华南仪器" + tag, ShortName = "华仪", FType = "Q", Address = "计量路1号", Discount = 90, Balance = 0 };
            Assert.True(company.Insert());
            using (Form form = new Form())
            {
                UCForm uc = new UCForm();
                form.Controls.Add(uc);
                form.Show();
                // cmbFType holds TEnum objects, compared by their String text.
                uc.LoadComboBoxData();
                Assert.Contains("内检", Find<ComboBox>(uc, "cmbType").Items.Cast<string>());
                Assert.Equal(new[] { "企业", "事业单位", "个人" }, uc.cmbFType.Items.Cast<TEnum>().Select(e => e.String));

                TForm item = new TForm();
                item.New();
                // Number generation is switched on before SetItemNew, which gives the order
                // today's date as yyyyMMdd followed by three digits.
                uc.SetGetFormNo(true);
                uc.SetItemNew(item);
                Assert.Matches("^" + DateTime.Today.ToString("yyyyMMdd") + @"\d{3}$", item.FormNo);

                // The boxes are bound to the order, so typing into them writes straight through to
                // item.
                uc.txbName.Text = company.Name;
                Find<TextBox>(uc, "txbLinkName").Text = "李四";
                Find<ComboBox>(uc, "cmbType").Text = "外检";
                Assert.Equal(company.Name, item.CompanyName);
                Assert.Equal("李四", item.LinkName);
                Assert.Equal("外检", item.Type);

                // The registry company found by name fills both bindings.
                uc.getoldcompany();
                Assert.Equal(company.No, ((TCompany)uc.bsTCompany.DataSource).No);
                Assert.Equal(company.No, item.CompanyNo);
                Assert.Equal(90, item.FeeDiscount);
                Assert.Equal(company.Name, item.CertCompanyName);
                Assert.Equal("计量路1号", item.CertCompanyAddress);
                Assert.Equal("企业", uc.cmbFType.Text);

                // An existing order shows its registry company.
                TForm old = new TForm();
                old.New();
                old.CompanyNo = company.No;
                // For an existing order the company is looked up by its CompanyNo, which fills the
                // short-name box.
                uc.SetItem(old);
                Assert.Equal(company.ID, ((TCompany)uc.bsTCompany.DataSource).ID);
                Assert.Equal("华仪", Find<TextBox>(uc, "txbShortName").Text);
            }
        }

        [Fact]
        public void ProgressWindowAndSignedReportViewerOpen()
        {
            using (FrmProcess frm = new FrmProcess())
            {
                frm.Text = "正在读取数据";
                frm.Progress.Maximum = 100;
                frm.Progress.Value = 30;
                frm.Show();
                // DoEvents lets the window finish showing before Visible and TopMost are checked.
                Application.DoEvents();
                Assert.True(frm.Visible && frm.TopMost);
            }

            // A signed report stored in TCertPDF (here a PDF exported by a report of this program) opens in the viewer.
            int baseId = int.Parse(tag);
            byte[] pdf;
            using (TestFolder folder = new TestFolder())
            {
                // A one-page PDF is made by exporting the shelf-label report with a single row.
                DataTable dt = new dsApparatus.TShelfDataTable();
                DataRow nr = dt.NewRow();
                nr["ID"] = 0;
                nr["ShelfType"] = "样品架";
                nr["ShelfNo"] = "A" + tag;
                nr["ListOrder"] = 1;
                nr["QRCode_Image"] = new QRLabel(3, 5).CreateQRCodeImage4ShelfLabel("@A" + tag);
                nr["Title"] = "电学样品";
                dt.Rows.Add(nr);
                cryShelfNo report = new cryShelfNo();
                report.SetDataSource(dt);
                report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                report.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                report.ExportOptions.DestinationOptions = new DiskFileDestinationOptions { DiskFileName = folder["label.pdf"] };
                report.Export();
                pdf = File.ReadAllBytes(folder["label.pdf"]);
            }
            Assert.True(new TCertPDF { BaseID = baseId, FName = "admin", CertFile = new Binary(pdf) }.DataInsert());
            // The viewer finds the PDF by the certificate's ID, equal to the stored BaseID, and
            // loads a file with exactly the stored bytes.
            using (frmPDFCert frm = new frmPDFCert(new TCertDetail { ID = baseId, CertNo = "R" + tag }))
            {
                frm.Show();
                AxFoxitReaderSDK viewer = Find<AxFoxitReaderSDK>(frm, "axFoxitReaderSDK1");
                Assert.Equal(1, viewer.GetPageCount());
                Assert.Equal(pdf, File.ReadAllBytes(viewer.FilePath));
            }
        }

        [Fact]
        public void QuotationIsExportedAsPdfWithTheParametersTheMailSets()
        {
            DataSet ds = new DataSet();
            // Table and column names are the ones the quotation report reads.
            DataTable q = ds.Tables.Add("Quotation");
            q.Columns.Add("FileNum");
            q.Columns.Add("Company");
            q.Columns.Add("ConTime", typeof(DateTime));
            q.Columns.Add("Life", typeof(DateTime));
            q.Rows.Add("20240305001", "华南仪器", new DateTime(2024, 3, 5), new DateTime(2024, 6, 5));
            DataTable lines = ds.Tables.Add("Apparatus");
            lines.Columns.Add("Name");
            lines.Columns.Add("Quantity", typeof(int));
            lines.Columns.Add("TotCost", typeof(decimal));
            lines.Rows.Add("数字万用表", 2, 360m);

            using (TestFolder folder = new TestFolder())
            {
                crQuotation r = new crQuotation();
                r.SetDataSource(ds);
                // p_Tell is not a parameter of this report, so setting it throws, unlike p_Tel
                // below.
                Assert.ThrowsAny<Exception>(() => r.SetParameterValue("p_Tell", ""));
                // Every parameter is given a value before Export; only the title is non-empty.
                foreach (string p in new[] { "p_CompName", "p_QuotationTitle", "p_Address", "p_ZipCode", "p_Tel", "p_Fax", "p_WebSite", "p_Email", "p_FaxBack", "p_Remarks", "p_Reporter", "p_DepartmentName" })
                    r.SetParameterValue(p, p == "p_QuotationTitle" ? "计量样品检定/校准报价单" : "");
                r.SetParameterValue("p_ConTime", "2024-03-05");
                r.SetParameterValue("p_Life", "2024-06-05");
                r.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                r.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                r.ExportOptions.DestinationOptions = new DiskFileDestinationOptions { DiskFileName = folder["20240305001.PDF"] };
                r.Export();
                // Read as Latin-1 so the binary PDF becomes text; the header and '/Count 1'
                // confirm a one-page PDF.
                string pdf = File.ReadAllText(folder["20240305001.PDF"], Encoding.GetEncoding(28591));
                Assert.StartsWith("%PDF-", pdf);
                Assert.Contains("/Count 1", pdf);

                // crQuotationhz has no p_FaxBack.
                Assert.ThrowsAny<Exception>(() => new crQuotationhz().SetParameterValue("p_FaxBack", ""));
            }
        }

        [Fact]
        public void CertificateCoverHasTheCoverPageAndTheStandardsAndEquipmentPage()
        {
            // The data and parameters as 004 CCert.GetReport gives them.
            DataSetCert dataset = new DataSetCert();
            DataSetCert.TCertDetailRow row = dataset.TCertDetail.NewTCertDetailRow();
            row.ID = 1;
            row.CertNo = "R" + tag;
            row.Name = "数字万用表";
            dataset.TCertDetail.AddTCertDetailRow(row);
            CrpCoverAll report = new CrpCoverAll();
            // The main report gets the dataset before the according row is added; the
            // SubAccordings subreport is then given the same dataset, now holding it.
            report.SetDataSource(dataset);
            DataSetCert.TCertAccordingRow according = dataset.TCertAccording.NewTCertAccordingRow();
            according.ID = 1;
            according.BaseID = 1;
            according.ItemNo = 1;
            according.Name = "数字多用表校准规范";
            according.No = "JJF 1587-2016";
            dataset.TCertAccording.AddTCertAccordingRow(according);
            report.Subreports["SubAccordings"].SetDataSource(dataset);
            // The equipment subreport takes a plain list of objects rather than a table.
            report.Subreports["SubEquipments"].SetDataSource(new List<TCertEquipment> { new TCertEquipment { ItemNo = 1, Name = "多功能校准源", Model = "5522A", DateOfValid = new DateTime(2025, 1, 1) } });
            report.SetParameterValue("bolShowHeader", true);
            report.SetParameterValue("txtPaperType", 0);
            // Each text parameter is set to its own name, so any of them printed is easy to spot.
            foreach (string p in new[] { "Address", "Tel", "Fax", "AuthorizationCertificateNo", "PostCode", "EMail", "Directions1", "Directions2", "Directions1En", "Directions2En" })
                report.SetParameterValue(p, p);

            using (Form form = new Form())
            {
                CrystalDecisions.Windows.Forms.CrystalReportViewer viewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer { Dock = DockStyle.Fill };
                form.Controls.Add(viewer);
                form.Show();
                viewer.ReportSource = report;
                // Moving forward from page 2 stays on page 2, so the report has exactly two pages:
                // the cover and the standards-and-equipment page.
                viewer.ShowNthPage(2);
                Assert.Equal(2, viewer.GetCurrentPageNumber());
                viewer.ShowNextPage();
                Assert.Equal(2, viewer.GetCurrentPageNumber());
            }
        }
    }
}
