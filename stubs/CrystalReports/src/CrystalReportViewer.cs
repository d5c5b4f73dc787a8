// Stands in for SAP Crystal Reports for .NET, namespace CrystalDecisions.Windows.Forms: CrystalReportViewer shows the
// current page of its ReportSource (drawn by the engine stand-in), follows page navigation and zoom, and shows a
// status line with the page number. It has no toolbar of its own; the forms that host it bring their buttons.
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None = 0,
        GroupTree = 1,
        ParameterPanel = 2,
    }

    public class CrystalReportViewer : UserControl
    {
        private object _source;
        private ReportLayout _layout;
        private string _error;
        private int _page = 1;
        private int _zoom = 100;
        private readonly Panel _area;
        private readonly PageBox _box;
        private readonly Label _status;

        public CrystalReportViewer()
        {
            _area = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            _box = new PageBox { Location = new Point(10, 10), BackColor = Color.White };
            _status = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
            _area.Controls.Add(_box);
            Controls.Add(_area);
            Controls.Add(_status);
            DisplayStatusBar = true;
            DisplayToolbar = true;
            ShowPage();
        }

        #region 设计器属性
        /// <summary>
        /// DisplayToolbar, SelectionFormula, ViewTimeSelectionFormula and ToolPanelView are only
        /// stored in this stub; Crystal's viewer shows a toolbar, filters records by the selection
        /// formulas and shows a group tree or parameter panel.
        /// </summary>
        public int ActiveViewIndex { get; set; }
        public int CachedPageNumberPerDoc { get; set; }
        public bool DisplayToolbar { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public bool DisplayStatusBar
        {
            get { return _status.Visible; }
            set { _status.Visible = value; }
        }
        #endregion

        /// <summary>The report shown (a ReportDocument); null clears the viewer.</summary>
        public object ReportSource
        {
            get { return _source; }
            set
            {
                _source = value;
                _page = 1;
                RefreshReport();
            }
        }

        /// <summary>Lays the report out again from its current data and parameters.</summary>
        public void RefreshReport()
        {
            _layout = null;
            _error = null;
            // Only a ReportDocument is drawn here, and any other source leaves the viewer empty;
            // Crystal also accepts a report file path as ReportSource.
            ReportDocument report = _source as ReportDocument;
            if (report != null)
            {
                try
                {
                    _layout = report.GetLayout();
                }
                catch (EngineException ex)
                {
                    // A missing parameter value shows here as error text on the page, where
                    // Crystal's viewer asks the user for the values.
                    _error = ex.Message;
                }
            }
            ShowPage();
        }

        public int GetCurrentPageNumber()
        {
            return _page;
        }

        public void ShowFirstPage() { ShowNthPage(1); }

        public void ShowNextPage() { ShowNthPage(_page + 1); }

        public void ShowPreviousPage() { ShowNthPage(_page - 1); }

        public void ShowLastPage() { ShowNthPage(_layout == null ? 1 : _layout.PageCount); }

        public void ShowNthPage(int pageNumber)
        {
            int count = _layout == null ? 1 : _layout.PageCount;
            _page = Math.Max(1, Math.Min(count, pageNumber));
            ShowPage();
        }

        /// <summary>Zoom in percent; 1 fits the page width and 2 the whole page, as in Crystal.</summary>
        public void Zoom(int zoomLevel)
        {
            _zoom = zoomLevel;
            ShowPage();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (_zoom == 1 || _zoom == 2) ShowPage();
        }

        private void ShowPage()
        {
            if (_box == null) return;
            Image old = _box.Page;
            _box.Page = null;
            _box.Message = _error;
            if (_layout != null)
            {
                SizeF paper = _layout.Paper;
                float percent = _zoom;
                float fitW = (_area.ClientSize.Width - 30) / (paper.Width / 25.4f * 96f) * 100f;
                float fitH = (_area.ClientSize.Height - 20) / (paper.Height / 25.4f * 96f) * 100f;
                if (_zoom == 1) percent = fitW;
                else if (_zoom == 2) percent = Math.Min(fitW, fitH);
                percent = Math.Max(10f, percent);
                _box.Page = _layout.RenderPage(_page - 1, 96f * percent / 100f);
                _box.Size = _box.Page.Size;
                _status.Text = string.Format(" 第 {0} 页 / 共 {1} 页    {2}%", _page, _layout.PageCount, (int)percent);
            }
            else
            {
                _box.Size = new Size(400, 120);
                _status.Text = _error == null ? "" : " " + _error;
            }
            if (old != null) old.Dispose();
            _box.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _box.Page != null)
            {
                _box.Page.Dispose();
                _box.Page = null;
            }
            base.Dispose(disposing);
        }

        private class PageBox : Control
        {
            public Image Page;
            public string Message;

            public PageBox()
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(Color.White);
                if (Page != null)
                    e.Graphics.DrawImage(Page, 0, 0, Page.Width, Page.Height);
                else if (Message != null)
                    e.Graphics.DrawString(Message, Font, Brushes.DarkRed, new RectangleF(8, 8, Width - 16, Height - 16));
            }
        }
    }
}
