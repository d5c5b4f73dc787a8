/*
 * Checks a live fingerprint against a user's registered templates. The caller runs SetUser first,
 * since OnCapture iterates the list it loads, and may call SetMode and SetEngine before showing
 * the form. Shown starts the reader engine and capture; the engine then raises events that draw
 * the image, report quality, and hand each captured template to OnCapture for comparison with
 * every stored template. With needReturn true a match closes the dialog with OK and declining a
 * retry closes it with Cancel; with false the form stays open and reports numbered pass/fail
 * attempts. Closing stops capture and then the engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Platform.Users;
using System.Windows.Forms;

namespace Platform.FingerPrint
{
    /// <summary>
    /// 指纹检验
    /// </summary>
    public class FrmFPSignZKCheck : Form
    {
        private List<byte[]> _tmpList;
        private System.Windows.Forms.PictureBox pictureBox1;
        private AxZKFPEngXControl.AxZKFPEngX axZKFPEngX1;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.Label labelResult;
        /// <summary>
        /// 9 compares binary templates with VerFinger; any other value compares string templates
        /// with VerFingerFromStr.
        /// </summary>
        private int _version = 9;
        private bool _needReturn = true;

        /// <summary>
        /// Attempt number shown in test mode; each pass or fail result shows the current value and
        /// then increments it.
        /// </summary>
        private int _times = 1;

        private System.ComponentModel.IContainer components = null;

        public FrmFPSignZKCheck()
        {
            InitializeComponent();
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            labelResult.Text = "";
        }

        /// <summary>
        /// 设置模式（针对测试员）
        /// </summary>
        /// <param name="needReturn"></param>
        public void SetMode(bool needReturn)
        {
            _needReturn = needReturn;
        }

        public bool SetUser(User u)
        {
            // Replaces any earlier list; returns true only when at least one template is
            // registered.
            _tmpList = TORVODEXUserFPExtension.GetRegedFPDataList(u);
            if (_tmpList.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// 设置验证库使用的版本，9.0-10.0
        /// </summary>
        /// <param name="version"></param>
        public void SetEngine(int version = 9) {
            _version = version;
        }

        private void FrmFpCheckZK_Load(object sender, EventArgs e)
        {

        }

        private void FrmFpCheckZK_Shown(object sender, EventArgs e)
        {
            axZKFPEngX1.FakeFunOn = 1;  //支持防冒功能
            int i = axZKFPEngX1.InitEngine();

            switch (i)
            {
                case 0:
                    // Version is written only after a successful init.
                    axZKFPEngX1.FPEngineVersion = _version.ToString();  //标准算法为9.0
                    this.labelTip.Text = "指纹采集器启动成功";
                    break;
                case 1:
                    this.labelTip.Text = "指纹采集器驱动程序加载失败";
                    break;
                case 2:
                    this.labelTip.Text = "没有连接指纹采集器";
                    break;
                default:
                    this.labelTip.Text = "无法连接指纹采集器";
                    break;
            }
            this.axZKFPEngX1.BeginCapture();

        }

        private void axZKFPEngX1_OnImageReceived(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEvent e)
        {
            //得到指纹图像DC
            using (System.Drawing.Graphics graphics = this.pictureBox1.CreateGraphics())
            {
                // The engine paints into a raw device context, so the HDC is taken from the
                // picture box's Graphics and released before that Graphics is disposed; the image
                // is scaled to the box's size.
                IntPtr hdcPtr = graphics.GetHdc();
                int hdc = hdcPtr.ToInt32();
                this.axZKFPEngX1.PrintImageAt(hdc, 0, 0, this.pictureBox1.Width, this.pictureBox1.Height);
                graphics.ReleaseHdc(hdcPtr);
            }
        }

        private void axZKFPEngX1_OnCapture(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEvent e)
        {
            object template = e.aTemplate;
            bool vbFakeStatus = false;

            labelResult.Text = "";

            // False means the reader failed to extract a template, so nothing is compared.
            if (e.actionResult)
            {
                object t = null;
                foreach (var item in _tmpList)
                {
                    // t is passed by ref, so it is reassigned from the current item before each
                    // comparison.
                    t = item;
                    if (_version == 9)
                    {
                        if (axZKFPEngX1.VerFinger(ref t, template, false, ref vbFakeStatus))
                        {
                            // Test mode example: the first match shows attempt 1, and _times
                            // becomes 2.
                            if (this._needReturn) this.DialogResult = DialogResult.OK;
                            else labelResult.Text = "第" + (_times++).ToString() + "次测试结果:通过";
                            return;
                        }
                    }
                    else
                    {
                        // Live template is read as a string from the engine; stored bytes are
                        // decoded as UTF-8 to get the string form.
                        string tempA = axZKFPEngX1.GetTemplateAsString();
                        string tempB = System.Text.Encoding.UTF8.GetString(item);
                        if (axZKFPEngX1.VerFingerFromStr(ref tempB, tempA, false, ref vbFakeStatus))
                        {
                            if (this._needReturn) this.DialogResult = DialogResult.OK;
                            else labelResult.Text = "第" + (_times++).ToString() + "次测试结果:通过";
                            return;
                        }
                    }
                    
                }
                // Reached only when no stored template matched; accepting the retry leaves the
                // form open so the next capture is compared again.
                if (_needReturn)
                {
                    if (!Platform.Components.MsgBox.Question("指纹识别失败，是否重试？"))
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                    }
                }else labelResult.Text = "第" + (_times++).ToString() + "次测试结果:不通过";

            }
            else
            {
                this.labelTip.Text = "指纹采集失败";
                labelResult.Text = "";
            }
        }

        private void FrmFpCheckZK_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including closes caused by setting DialogResult.
            this.axZKFPEngX1.CancelCapture();
            this.axZKFPEngX1.EndEngine();
        }

        private void axZKFPEngX1_OnFeatureInfo(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEvent e)
        {
            string str = "";
            // Remaining enrollment presses are prefixed only while the engine is in registration
            // mode.
            if (this.axZKFPEngX1.IsRegister)
                str = "还需要按手指" + this.axZKFPEngX1.EnrollIndex.ToString() + " 次";
            str = str + " 指纹质量:";
            int mporQuality = this.axZKFPEngX1.LastQuality;
            // aQuality -1 is reported as poor and invalid, 0 as good, and any other value as fair;
            // the score shown always comes from LastQuality.
            if (e.aQuality == -1)
            {
                str = str + "差,无效指纹,得分:" + mporQuality.ToString();
            }
            else if (e.aQuality != 0)
            {
                str = str + "一般,得分:" + mporQuality.ToString();
            }
            else
            {
                str = str + "好,得分:" + mporQuality.ToString();
            }

            this.labelTip.Text = str;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, wires the three engine event handlers and the form's Load, Shown and
        /// FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFPSignZKCheck));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.axZKFPEngX1 = new AxZKFPEngXControl.AxZKFPEngX();
            this.labelTip = new System.Windows.Forms.Label();
            this.labelResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZKFPEngX1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(214, 127);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 160);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // axZKFPEngX1
            // 
            this.axZKFPEngX1.Enabled = true;
            this.axZKFPEngX1.Location = new System.Drawing.Point(548, 375);
            this.axZKFPEngX1.Name = "axZKFPEngX1";
            this.axZKFPEngX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZKFPEngX1.OcxState")));
            this.axZKFPEngX1.Size = new System.Drawing.Size(24, 24);
            this.axZKFPEngX1.TabIndex = 6;
            this.axZKFPEngX1.OnFeatureInfo += new AxZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEventHandler(this.axZKFPEngX1_OnFeatureInfo);
            this.axZKFPEngX1.OnImageReceived += new AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEventHandler(this.axZKFPEngX1_OnImageReceived);
            this.axZKFPEngX1.OnCapture += new AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEventHandler(this.axZKFPEngX1_OnCapture);
            // 
            // labelTip
            // 
            this.labelTip.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTip.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelTip.Location = new System.Drawing.Point(25, 48);
            this.labelTip.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(533, 40);
            this.labelTip.TabIndex = 7;
            this.labelTip.Text = "请按手指";
            this.labelTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelResult.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelResult.Location = new System.Drawing.Point(25, 328);
            this.labelResult.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(533, 40);
            this.labelResult.TabIndex = 8;
            this.labelResult.Text = "显示测试结果";
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmFPSignZKCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.axZKFPEngX1);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFPSignZKCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "测指纹";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFpCheckZK_FormClosing);
            this.Load += new System.EventHandler(this.FrmFpCheckZK_Load);
            this.Shown += new System.EventHandler(this.FrmFpCheckZK_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZKFPEngX1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
