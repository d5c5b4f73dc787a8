/*
 * Shows a certificate report in a Crystal Reports viewer and drives it from its own toolbar for
 * page moves, zoom and printing. SetItem builds the report through CCert.GetReport, passing the
 * header flag stored by SetShowHeader, so that flag must be set before SetItem to take effect.
 * Every page move goes through the CurPage setter, which stores the page and raises PageChanged
 * with a mapped page number. The result button opens a Word or Excel result file behind a modal
 * tip form, then deletes that local file. Both print paths switch to the certificate's printer,
 * copy its settings, zero the margins, print, then restore the printer.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Platform.Components;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.App.Apparatus;
using PublicData = Platform.LinQData.PublicData;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Platform.App.Cert.Controls
{
    /// <summary>
    /// Receives the page number after OnPageChanged's mapping, so any page of 3 or more arrives as
    /// 2 or 3.
    /// </summary>
    public delegate void PreviewPageChangeDelegate(int page);

    public class UCPreview : UserControl
    {
        /// <summary>
        /// One-based page number counted by this control's own button logic, not read back from the
        /// viewer; printing the current page uses it.
        /// </summary>
        private int _curPage = 1;
        /// <summary>
        /// Read only inside SetItem, so a change shows after the next SetItem call.
        /// </summary>
        private bool _showHeader = false;
        /// <summary>
        /// Certificate being shown, or null after SetItem(null); ShowLast and the next-page handler
        /// check it for null.
        /// </summary>
        private TCertDetail _cert = null;

        private System.ComponentModel.IContainer components = null;
        private RightCheckToolStrip ts;
        private ToolStripButton tsbnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbnFirst;
        private ToolStripButton tsbnSecond;
        private ToolStripButton tsbnResult;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbnPrePage;
        private ToolStripButton tsbnNexPage;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripDropDownButton toolStripButton5;
        private ToolStripMenuItem tsmiZoom200;
        private ToolStripMenuItem tsmiZoom100;
        private ToolStripMenuItem tsmiZoom75;
        private ToolStripMenuItem tsmiZoom50;
        private ToolStripSeparator toolStripSeparator3;
        private RightCheckToolStripButton tsbnPrintCur;
        private ToolStripSeparator toolStripSeparator4;
        private RightCheckToolStripButton tsbnPrint;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crvMain;
        private PrintDialog printDialog1;

        /// <summary>
        /// 页码改变事件
        /// </summary>
        public event PreviewPageChangeDelegate PageChanged;
        /// <summary>
        /// Write-only; every assignment raises PageChanged, even when the value is unchanged.
        /// </summary>
        private int CurPage
        {
            set
            {
                _curPage = value;
                OnPageChanged(value);
            }
        }

        public UCPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads each toolbar icon by key from SoftIcon, unscaled. Both print buttons get the same
        /// icon.
        /// </summary>
        public void InitUI()
        {
            tsbnRefresh.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("shuaxin").Icon.ToArray());
            tsbnRefresh.ImageScaling = ToolStripItemImageScaling.None;
            tsbnFirst.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("diyiye").Icon.ToArray());
            tsbnFirst.ImageScaling = ToolStripItemImageScaling.None;
            tsbnSecond.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("dierye").Icon.ToArray());
            tsbnSecond.ImageScaling = ToolStripItemImageScaling.None;
            tsbnResult.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("shujuye").Icon.ToArray());
            tsbnResult.ImageScaling = ToolStripItemImageScaling.None;
            tsbnPrePage.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("zuo").Icon.ToArray());
            tsbnPrePage.ImageScaling = ToolStripItemImageScaling.None;
            tsbnNexPage.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("you").Icon.ToArray());
            tsbnNexPage.ImageScaling = ToolStripItemImageScaling.None;
            
            tsbnPrintCur.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("dayin").Icon.ToArray());
            tsbnPrintCur.ImageScaling = ToolStripItemImageScaling.None;
            tsbnPrint.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("dayin").Icon.ToArray());
            tsbnPrint.ImageScaling = ToolStripItemImageScaling.None;
            ts.CheckItemsRight();
        }

        public void SetShowHeader(bool isShow)
        {
            _showHeader = isShow;
        }

        /// <summary>
        /// Stores the certificate, then builds its report with the current header flag and gives it
        /// to the viewer. A null certificate clears the viewer. Any exception also clears it and
        /// shows the message.
        /// </summary>
        public void SetItem(TCertDetail cert)
        {
            _cert = cert;
            try
            {
                if (_cert != null)
                {
                    CCert cc = new CCert();

                    ReportClass rc = cc.GetReport(_cert, _showHeader);
                    crvMain.ReportSource = rc;
                }
                else
                    crvMain.ReportSource = null;
            }
            catch (Exception e)
            {
                crvMain.ReportSource = null;
                MsgBox.Error(e.Message);
            }
            // Runs on success, on null and after a failure, so listeners get page 1 even when no
            // report loaded.
            CurPage = 1;
        }

        /// <summary>
        /// Hides both print buttons and their separators. Nothing in this control shows them again.
        /// </summary>
        public void HidePrintButtons()
        {
            tsbnPrint.Visible = false;
            tsbnPrintCur.Visible = false;
            toolStripSeparator3.Visible = false;
            toolStripSeparator4.Visible = false;
        }

        private void ShowFirst()
        {
            crvMain.ShowFirstPage();
            CurPage = 1;
        }

        /// <summary>
        /// Sets page 2 without checking how many pages the report has.
        /// </summary>
        private void ShowSecond()
        {
            crvMain.ShowNthPage(2);
            CurPage = 2;
        }

        /// <summary>
        /// Changes no page number. Result signs other than "WORD" and "EXCEL" do nothing.
        /// </summary>
        private void ShowLast()
        {
            if (_cert == null)
                return;

            switch (_cert.ResultSign)
            {
                case "WORD":
                    this.ShowWordResult(_cert);
                    break;

                case "EXCEL":
                    this.ShowExcelResult(_cert);
                    break;
            }
        }

        /// <summary>
        /// Gets the certificate's local path. When CheckFile returns nonzero, it writes the file
        /// from the stored OLE data if there is any, and from CreateResultFile if not. It opens the
        /// file, waits on the topmost tip form, closes, then deletes the file.
        /// </summary>
        private void ShowWordResult(TCertDetail item)
        {
            Form f = new FormOleTip();
            string f_cFilePath = item.GetCertPath();

            LinQData.DBCertData.OfficeControl oc = new LinQData.DBCertData.OfficeControl();
            //判断检验文件是否已经生成，否则拷贝模版
            if (oc.CheckFile(f_cFilePath) != 0)
            {
                TCertDatumOle odTmp = new TCertDatumOle().GetItem(item.ID);
                if (odTmp == null)
                    oc.CreateResultFile(f_cFilePath);
                else
                {
                    odTmp.CreatResult(f_cFilePath);
                }
            }

            
            f.TopMost = true;
            oc.Open(item, f_cFilePath, true);

            // Both branches close the same way, so the dialog result only marks when the tip form
            // was dismissed.
            if (f.ShowDialog() == DialogResult.OK)
            {
                oc.Close(false);
            }
            else
            {
                oc.Close(false);
            }

            OnPreviewCertOLEClosed();
        }

        /// <summary>
        /// Same steps as ShowWordResult, but through ExcelControl.
        /// </summary>
        private void ShowExcelResult(TCertDetail item)
        {
            Form f = new FormOleTip();
            string f_cFilePath = item.GetCertPath();

            ExcelControl ec = new ExcelControl();
            if (ec.CheckFile(f_cFilePath) != 0)
            {
                TCertDatumOle odTmp = new TCertDatumOle().GetItem(item.ID);
                if (odTmp == null)
                    ec.CreateResultFile(f_cFilePath);
                else
                {
                    odTmp.CreatResult(f_cFilePath);
                }
            }
            f.TopMost = true;
            ec.Open(item, f_cFilePath, true);

            if (f.ShowDialog() == DialogResult.OK)
            {
                ec.Close(false);
            }
            else
            {
                ec.Close(false);
            }

            OnPreviewCertOLEClosed();
        }

        private void tsbnRefresh_Click(object sender, EventArgs e)
        {
            crvMain.RefreshReport();
        }

        private void tsbnFirst_Click(object sender, EventArgs e)
        {
            ShowFirst();
        }

        private void tsbnSecond_Click(object sender, EventArgs e)
        {
            ShowSecond();
        }

        private void tsbnResult_Click(object sender, EventArgs e)
        {
            ShowLast();
        }

        private void tsmiZoom200_Click(object sender, EventArgs e)
        {
            crvMain.Zoom(200);
        }

        private void tsmiZoom100_Click(object sender, EventArgs e)
        {
            crvMain.Zoom(100);
        }

        private void tsmiZoom75_Click(object sender, EventArgs e)
        {
            crvMain.Zoom(75);
        }

        private void tsmiZoom50_Click(object sender, EventArgs e)
        {
            crvMain.Zoom(50);
        }

        /// <summary>
        /// Prints only page _curPage: one collated copy with the start and end page both set to it.
        /// Settings are copied only when a current printer is found.
        /// </summary>
        private void tsbnPrintCur_Click(object sender, EventArgs e)
        {
            ReportClass rc = crvMain.ReportSource as ReportClass;
            if (rc == null)
            {
                MsgBox.Show("无法加载报表！", this.Text, MessageBoxIcon.Error);
                return;
            }
            PrinterSettingHelper.SetTargetPrinter(_cert);
            PrinterSettings ps = PrinterSettingHelper.GetCurrentPrinter();

            if (ps != null)
                rc.PrintOptions.CopyFrom(ps, ps.DefaultPageSettings);
            rc.PrintOptions.ApplyPageMargins(new PageMargins(0, 0, 0, 0));
            rc.PrintToPrinter(1, true, _curPage, _curPage);
            // Restores the printer selection that SetTargetPrinter changed.
            PrinterSettingHelper.RestorePrinter();
        }

        /// <summary>
        /// Prints the whole report and then passes the printer settings to the certificate's own
        /// Print for the result page.
        /// </summary>
        private void tsbnPrint_Click(object sender, EventArgs e)
        {
            ReportClass rc = crvMain.ReportSource as ReportClass;
            if (rc == null)
            {
                MsgBox.Show("无法加载报表！", this.Text, MessageBoxIcon.Error);
                return;
            }

            // The result page is checked before the printer is switched. On this early return the
            // printer selection is left untouched. A report without a result page has none to load.
            if ((_cert.ResultSign == "WORD" || _cert.ResultSign == "EXCEL") && _cert.LoadResult()==0)
            {
                MsgBox.Info(_cert.CertNo + " 加载结果页失败 " + DateTime.Now.ToString());//用于报告编号错误自查
                return;
            }
            PrinterSettingHelper.SetTargetPrinter(_cert);
            PrinterSettings ps = PrinterSettingHelper.GetCurrentPrinter();

            if (ps != null)
                rc.PrintOptions.CopyFrom(ps, ps.DefaultPageSettings);
            rc.PrintOptions.ApplyPageMargins(new PageMargins(0, 0, 0, 0));

            // A start and end page of 0 tells Crystal Reports to print every page.
            rc.PrintToPrinter(1, true, 0, 0);

            if (!_cert.Print(ps))//用于报告编号错误自查
            {
                MsgBox.Info(_cert.CertNo + " 打印结果页失败 " + DateTime.Now.ToString());
                // Restores the printer before the early return, so the switched printer is reset
                // on both the failure and the success path.
                PrinterSettingHelper.RestorePrinter();
                return;
            }
            PrinterSettingHelper.RestorePrinter();
        }

        private void tsbnPrePage_Click(object sender, EventArgs e)
        {
            crvMain.ShowPreviousPage();
            // Stops at 1: page 3 goes to 2, page 1 stays 1.
            CurPage = _curPage == 1 ? 1 : _curPage - 1;
        }

        private void tsbnNexPage_Click(object sender, EventArgs e)
        {
            crvMain.ShowNextPage();
            if (_cert != null)
            {
                // Stops at _cert.Pages: with 3 pages, page 2 goes to 3 and page 3 stays 3. With no
                // certificate the viewer still moves but the count does not.
                CurPage = _curPage == _cert.Pages ? _curPage : _curPage + 1;
            }
        }

        //显示完结果结果文件后删除本地临时文件
        protected void OnPreviewCertOLEClosed()
        {
            // Deletes the same path that ShowWordResult or ShowExcelResult opened, after the OLE
            // control is closed.
            System.IO.File.Delete(_cert.GetCertPath());
        }

        /// <summary>
        /// Pages 1 and 2 pass through unchanged. Any page of 3 or more is reported as 3 when
        /// ResultSign is empty, else as 2. For example, page 4 with "WORD" becomes 2. The event
        /// fires only when it has subscribers.
        /// </summary>
        protected void OnPageChanged(int page)
        {
            int f_page = page;

            if (page >= 3)
            {
                if (_cert.ResultSign == "")
                    f_page = 3;
                else
                    f_page = 2;
            }
            if (PageChanged != null)
                PageChanged(f_page);
        }

        private void UCPreview_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes designer components only when called with disposing true, then lets the base
        /// class dispose the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and viewer. The viewer's own toolbar and status bar are hidden, so
        /// page moves and zoom go only through this toolbar. Both print buttons share one CheckKey,
        /// with CanEnable false and NeedEnableCheck true.
        /// </summary>
        private void InitializeComponent()
        {
            this.ts = new RightCheckToolStrip();
            this.tsbnRefresh = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbnFirst = new ToolStripButton();
            this.tsbnSecond = new ToolStripButton();
            this.tsbnResult = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbnPrePage = new ToolStripButton();
            this.tsbnNexPage = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripDropDownButton();
            this.tsmiZoom200 = new ToolStripMenuItem();
            this.tsmiZoom100 = new ToolStripMenuItem();
            this.tsmiZoom75 = new ToolStripMenuItem();
            this.tsmiZoom50 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbnPrintCur = new RightCheckToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbnPrint = new RightCheckToolStripButton();
            this.crvMain = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.printDialog1 = new PrintDialog();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Font = new Font("微软雅黑", 12F);
            this.ts.Items.AddRange(new ToolStripItem[] {
            this.tsbnRefresh,
            this.toolStripSeparator1,
            this.tsbnFirst,
            this.tsbnSecond,
            this.tsbnResult,
            this.toolStripSeparator2,
            this.tsbnPrePage,
            this.tsbnNexPage,
            this.toolStripSeparator5,
            this.toolStripButton5,
            this.toolStripSeparator3,
            this.tsbnPrintCur,
            this.toolStripSeparator4,
            this.tsbnPrint});
            this.ts.Location = new Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new Size(735, 28);
            this.ts.SoftID = "Certificate";
            this.ts.TabIndex = 2;
            this.ts.Text = "toolStrip1";
            // 
            // tsbnRefresh
            // 
            this.tsbnRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbnRefresh.Name = "tsbnRefresh";
            this.tsbnRefresh.Size = new Size(46, 25);
            this.tsbnRefresh.Text = "刷新";
            this.tsbnRefresh.Click += new EventHandler(this.tsbnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 28);
            // 
            // tsbnFirst
            // 
            this.tsbnFirst.ImageTransparentColor = Color.Magenta;
            this.tsbnFirst.Name = "tsbnFirst";
            this.tsbnFirst.Size = new Size(46, 25);
            this.tsbnFirst.Text = "首页";
            this.tsbnFirst.Click += new EventHandler(this.tsbnFirst_Click);
            // 
            // tsbnSecond
            // 
            this.tsbnSecond.ImageTransparentColor = Color.Magenta;
            this.tsbnSecond.Name = "tsbnSecond";
            this.tsbnSecond.Size = new Size(62, 25);
            this.tsbnSecond.Text = "第二页";
            this.tsbnSecond.Click += new EventHandler(this.tsbnSecond_Click);
            // 
            // tsbnResult
            // 
            this.tsbnResult.ImageTransparentColor = Color.Magenta;
            this.tsbnResult.Name = "tsbnResult";
            this.tsbnResult.Size = new Size(62, 25);
            this.tsbnResult.Text = "结果页";
            this.tsbnResult.Click += new EventHandler(this.tsbnResult_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 28);
            // 
            // tsbnPrePage
            // 
            this.tsbnPrePage.ImageTransparentColor = Color.Magenta;
            this.tsbnPrePage.Name = "tsbnPrePage";
            this.tsbnPrePage.Size = new Size(62, 25);
            this.tsbnPrePage.Text = "上一页";
            this.tsbnPrePage.Click += new EventHandler(this.tsbnPrePage_Click);
            // 
            // tsbnNexPage
            // 
            this.tsbnNexPage.ImageTransparentColor = Color.Magenta;
            this.tsbnNexPage.Name = "tsbnNexPage";
            this.tsbnNexPage.Size = new Size(62, 25);
            this.tsbnNexPage.Text = "下一页";
            this.tsbnNexPage.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.tsbnNexPage.Click += new EventHandler(this.tsbnNexPage_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 28);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiZoom200,
            this.tsmiZoom100,
            this.tsmiZoom75,
            this.tsmiZoom50});
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(55, 25);
            this.toolStripButton5.Text = "缩放";
            // 
            // tsmiZoom200
            // 
            this.tsmiZoom200.Name = "tsmiZoom200";
            this.tsmiZoom200.Size = new Size(152, 26);
            this.tsmiZoom200.Text = "200%";
            this.tsmiZoom200.Click += new EventHandler(this.tsmiZoom200_Click);
            // 
            // tsmiZoom100
            // 
            this.tsmiZoom100.Name = "tsmiZoom100";
            this.tsmiZoom100.Size = new Size(152, 26);
            this.tsmiZoom100.Text = "100%";
            this.tsmiZoom100.Click += new EventHandler(this.tsmiZoom100_Click);
            // 
            // tsmiZoom75
            // 
            this.tsmiZoom75.Name = "tsmiZoom75";
            this.tsmiZoom75.Size = new Size(152, 26);
            this.tsmiZoom75.Text = "75%";
            this.tsmiZoom75.Click += new EventHandler(this.tsmiZoom75_Click);
            // 
            // tsmiZoom50
            // 
            this.tsmiZoom50.Name = "tsmiZoom50";
            this.tsmiZoom50.Size = new Size(152, 26);
            this.tsmiZoom50.Text = "50%";
            this.tsmiZoom50.Click += new EventHandler(this.tsmiZoom50_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 28);
            // 
            // tsbnPrintCur
            // 
            this.tsbnPrintCur.CanEnable = false;
            this.tsbnPrintCur.CheckKey = "tsbnPrintCertOne";
            this.tsbnPrintCur.ImageTransparentColor = Color.Magenta;
            this.tsbnPrintCur.Name = "tsbnPrintCur";
            this.tsbnPrintCur.NeedEnableCheck = true;
            this.tsbnPrintCur.Size = new Size(94, 25);
            this.tsbnPrintCur.Text = "打印当前页";
            this.tsbnPrintCur.Click += new EventHandler(this.tsbnPrintCur_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 28);
            // 
            // tsbnPrint
            // 
            this.tsbnPrint.CanEnable = false;
            this.tsbnPrint.CheckKey = "tsbnPrintCertOne";
            this.tsbnPrint.ImageTransparentColor = Color.Magenta;
            this.tsbnPrint.Name = "tsbnPrint";
            this.tsbnPrint.NeedEnableCheck = true;
            this.tsbnPrint.Size = new Size(78, 25);
            this.tsbnPrint.Text = "打印全部";
            this.tsbnPrint.Click += new EventHandler(this.tsbnPrint_Click);
            // 
            // crvMain
            // 
            this.crvMain.ActiveViewIndex = -1;
            this.crvMain.BorderStyle = BorderStyle.FixedSingle;
            this.crvMain.CachedPageNumberPerDoc = 10;
            this.crvMain.Cursor = Cursors.Default;
            this.crvMain.DisplayStatusBar = false;
            this.crvMain.DisplayToolbar = false;
            this.crvMain.Dock = DockStyle.Fill;
            this.crvMain.Location = new Point(0, 28);
            this.crvMain.Margin = new Padding(4, 5, 4, 5);
            this.crvMain.Name = "crvMain";
            this.crvMain.SelectionFormula = "";
            this.crvMain.Size = new Size(735, 505);
            this.crvMain.TabIndex = 3;
            this.crvMain.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crvMain.ViewTimeSelectionFormula = "";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // UCPreview
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.crvMain);
            this.Controls.Add(this.ts);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "UCPreview";
            this.Size = new Size(735, 533);
            this.Load += new EventHandler(this.UCPreview_Load);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
