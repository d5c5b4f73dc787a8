/*
 * Splash form that, once shown, waits two seconds and then applies staged updates. It moves every
 * file in the startup folder's update subfolder into the startup folder, and installs a waiting
 * ".update" copy of the live-update program. Finally it launches the live-update program, passing
 * this process's id and the main program's process name. Copy errors are written to the error
 * file; a launch error shows a message and exits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace Platform.Program.Start
{
    public class FStart : Form
    {
        public FStart()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            pb.Image = LinQData.PublicData.SoftIcon.GetImage(LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // The designer text is "Ver.", so this appends the version, e.g. "Ver.1.2.0.0".
            lblVer.Text += Application.ProductVersion;
            lblSoftwareName.Text = Global.Software.Manufacturer.Name;
            lblSoftwareName.Text = Global.Software.Name;
            txbStatement.Text = Global.Software.Manufacturer.Statement; ;
            txbStatementEn.Text = Global.Software.Manufacturer.StatementEn; ;
        }

        private void FStart_Shown(object sender, EventArgs e)
        {
            // DoEvents lets the form paint before Sleep blocks the UI thread for two seconds.
            Application.DoEvents();
            Thread.Sleep(2000);

            // CopyFiles runs first, so an ".update" file staged in the update folder reaches the
            // startup folder before LiveUpdate looks for it.
            CopyFiles();

            LiveUpdate();

            //启动主程序
            try
            {
                string strM;
            strM = Global.Software.ProcessName.Program_Main;
                // With process id 1234 and strM "Main", the arguments are "-exe -e:1234 -s:Main".
                System.Diagnostics.Process.Start(Global.Software.FileName.File_Program_LiveUpdate, "-exe -e:" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString() + 
                    " -s:" + strM);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Application.Exit();
            }
        }

        //配置更新文件，当和主程序没有交互时，可以替换任何文件，如dll等。
        private void LiveUpdate()
        {
            string s;

            s = Application.StartupPath + "\\" + Global.Software.FileName.File_Program_LiveUpdate;
            if (File.Exists(s + ".update"))
            {
                lblNotice.Text = "正在配置更新文件...";

                Application.DoEvents();

                // The old file is deleted first because File.Move throws when the destination
                // already exists.
                File.Delete(s);

                File.Move(s + ".update", s);
                File.Delete(s + ".update");

                // The list-version program is started only after a replacement has been made.
                System.Diagnostics.Process.Start(Global.Software.FileName.File_Program_ListVersion, "-f:appver.xml");
            }
        }

        //将update目录下最新的文件替换到根目录下
        private void CopyFiles()
        {
           
            try
            {
                FileInfo info;
                string dir;

                dir = Application.StartupPath + "\\update";

                if (Directory.Exists(dir))
                {
                    string[] files;

                    files = Directory.GetFiles(dir);

                    // An empty update folder leaves the notice text unchanged.
                    if (files.Length > 0)
                    {
                        lblNotice.Text = "正在下载更新文件...";

                        Application.DoEvents();

                        foreach (String filename in files)
                        {
                            info = new FileInfo(filename);

                            string fs;

                            fs = Application.StartupPath + "\\" + info.Name;

                            // Existing files of the same name are overwritten. Each source is
                            // deleted only after its copy succeeds, so an exception partway
                            // through leaves the remaining files for the next start.
                            File.Copy(filename, fs, true);
                            File.Delete(filename);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The log line is a timestamp, a tab, then the trimmed message. The empty
                    // inner catch keeps a logging failure from stopping startup.
                    TextWriter writer  = File.AppendText(Global.Software.FileName.File_Error);
                    
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss：")+"\t" + ex.Message.Trim());
                    writer.Flush();

                    writer.Close();

                    writer.Dispose();
                }
                catch
                {
                    
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblVer = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.PictureBox();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txbStatementEn = new System.Windows.Forms.TextBox();
            this.txbStatement = new System.Windows.Forms.TextBox();
            this.lblNotice = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblVer);
            this.panel1.Controls.Add(this.pb);
            this.panel1.Controls.Add(this.lblSoftwareName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(601, 89);
            this.panel1.TabIndex = 0;
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.lblVer.Location = new System.Drawing.Point(500, 63);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(33, 19);
            this.lblVer.TabIndex = 3;
            this.lblVer.Text = "Ver.";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(9, 21);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(48, 48);
            this.pb.TabIndex = 2;
            this.pb.TabStop = false;
            // 
            // lblSoftwareName
            // 
            this.lblSoftwareName.AutoSize = true;
            this.lblSoftwareName.Font = new System.Drawing.Font("黑体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSoftwareName.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSoftwareName.Location = new System.Drawing.Point(60, 34);
            this.lblSoftwareName.Name = "lblSoftwareName";
            this.lblSoftwareName.Size = new System.Drawing.Size(186, 22);
            this.lblSoftwareName.TabIndex = 1;
            this.lblSoftwareName.Text = "软件生产厂家名称";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.txbStatementEn);
            this.panel2.Controls.Add(this.txbStatement);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 309);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(601, 102);
            this.panel2.TabIndex = 1;
            // 
            // txbStatementEn
            // 
            this.txbStatementEn.BackColor = System.Drawing.Color.White;
            this.txbStatementEn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbStatementEn.Enabled = false;
            this.txbStatementEn.Font = new System.Drawing.Font("黑体", 12F);
            this.txbStatementEn.Location = new System.Drawing.Point(9, 53);
            this.txbStatementEn.Multiline = true;
            this.txbStatementEn.Name = "txbStatementEn";
            this.txbStatementEn.Size = new System.Drawing.Size(580, 46);
            this.txbStatementEn.TabIndex = 102;
            this.txbStatementEn.Text = "软件声明";
            // 
            // txbStatement
            // 
            this.txbStatement.BackColor = System.Drawing.Color.White;
            this.txbStatement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbStatement.Enabled = false;
            this.txbStatement.Font = new System.Drawing.Font("黑体", 12F);
            this.txbStatement.Location = new System.Drawing.Point(9, 5);
            this.txbStatement.Multiline = true;
            this.txbStatement.Name = "txbStatement";
            this.txbStatement.Size = new System.Drawing.Size(580, 48);
            this.txbStatement.TabIndex = 101;
            this.txbStatement.Text = "软件声明";
            // 
            // lblNotice
            // 
            this.lblNotice.AutoSize = true;
            this.lblNotice.Font = new System.Drawing.Font("黑体", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNotice.ForeColor = System.Drawing.Color.White;
            this.lblNotice.Location = new System.Drawing.Point(109, 185);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(376, 27);
            this.lblNotice.TabIndex = 2;
            this.lblNotice.Text = "正在检测软件版本,请稍候...";
            // 
            // FStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(601, 411);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FStart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.FStart_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSoftwareName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txbStatementEn;
        private System.Windows.Forms.TextBox txbStatement;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.PictureBox pb;
        private System.Windows.Forms.Label lblVer;
        private System.ComponentModel.IContainer components = null;
    }
}
