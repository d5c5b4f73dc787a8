namespace Platform.App.PublicSettings
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rightCheckMenuStrip1 = new Platform.Components.RightCheckMenuStrip();
            this.s_m_os = new System.Windows.Forms.ToolStripDropDownButton();
            this.s_m_os_institute = new Platform.Components.RightCheckToolStripMenuItem();
            this.s_m_os_dept = new Platform.Components.RightCheckToolStripMenuItem();
            this.s_m_os_groupofrs = new Platform.Components.RightCheckToolStripMenuItem();
            this.s_m_os_user = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.s_m_os_role = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.s_m_os_electronicsign = new Platform.Components.RightCheckToolStripMenuItem();
            this.s_m_os_fingerprint = new Platform.Components.RightCheckToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.s_m_os_position = new Platform.Components.RightCheckToolStripMenuItem();
            this.tsmiRCSystem = new System.Windows.Forms.ToolStripDropDownButton();
            this.s_m_function_platform = new Platform.Components.RightCheckToolStripMenuItem();
            this.s_m_function_menu = new Platform.Components.RightCheckToolStripMenuItem();
            this.s_m_function_icon = new Platform.Components.RightCheckToolStripMenuItem();
            this.s_m_workdate = new Platform.Components.RightCheckToolStripButton();
            this.s_m_cansta = new Platform.Components.RightCheckToolStripButton();
            this.tsmiRCSpChar = new System.Windows.Forms.ToolStripButton();
            this.menuwindow = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightCheckMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightCheckMenuStrip1
            // 
            this.rightCheckMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rightCheckMenuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.rightCheckMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s_m_os,
            this.tsmiRCSystem,
            this.s_m_workdate,
            this.s_m_cansta,
            this.menuwindow,
            this.tsmiRCSpChar});
            this.rightCheckMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.rightCheckMenuStrip1.MdiWindowListItem = this.menuwindow;
            this.rightCheckMenuStrip1.Name = "rightCheckMenuStrip1";
            this.rightCheckMenuStrip1.Size = new System.Drawing.Size(784, 32);
            this.rightCheckMenuStrip1.SoftID = "System";
            this.rightCheckMenuStrip1.TabIndex = 4;
            this.rightCheckMenuStrip1.Text = "rightCheckMenuStrip1";
            // 
            // s_m_os
            // 
            this.s_m_os.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s_m_os_institute,
            this.s_m_os_dept,
            this.s_m_os_groupofrs,
            this.s_m_os_user,
            this.toolStripMenuItem2,
            this.s_m_os_role,
            this.toolStripMenuItem1,
            this.s_m_os_electronicsign,
            this.s_m_os_fingerprint,
            this.toolStripMenuItem3,
            this.s_m_os_position});
            this.s_m_os.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_os.Name = "s_m_os";
            this.s_m_os.Size = new System.Drawing.Size(75, 25);
            this.s_m_os.Text = "组织(&Z)";
            // 
            // s_m_os_institute
            // 
            this.s_m_os_institute.CanEnable = false;
            this.s_m_os_institute.CheckKey = "s_m_os_institute";
            this.s_m_os_institute.Name = "s_m_os_institute";
            this.s_m_os_institute.NeedEnableCheck = true;
            this.s_m_os_institute.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_institute.Text = "机构(&J)";
            this.s_m_os_institute.Click += new System.EventHandler(this.s_m_os_institute_Click);
            // 
            // s_m_os_dept
            // 
            this.s_m_os_dept.CanEnable = false;
            this.s_m_os_dept.CheckKey = "s_m_os_dept";
            this.s_m_os_dept.Name = "s_m_os_dept";
            this.s_m_os_dept.NeedEnableCheck = true;
            this.s_m_os_dept.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_dept.Text = "部门(&B)";
            this.s_m_os_dept.Click += new System.EventHandler(this.s_m_os_dept_Click);
            // 
            // s_m_os_groupofrs
            // 
            this.s_m_os_groupofrs.CanEnable = false;
            this.s_m_os_groupofrs.CheckKey = "s_m_os_groupofrs";
            this.s_m_os_groupofrs.Name = "s_m_os_groupofrs";
            this.s_m_os_groupofrs.NeedEnableCheck = true;
            this.s_m_os_groupofrs.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_groupofrs.Text = "组(&Z)";
            this.s_m_os_groupofrs.Click += new System.EventHandler(this.s_m_os_groupofrs_Click);
            // 
            // s_m_os_user
            // 
            this.s_m_os_user.CanEnable = false;
            this.s_m_os_user.CheckKey = "s_m_os_user";
            this.s_m_os_user.Name = "s_m_os_user";
            this.s_m_os_user.NeedEnableCheck = true;
            this.s_m_os_user.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_user.Text = "用户(&Y)";
            this.s_m_os_user.Click += new System.EventHandler(this.s_m_os_user_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(163, 6);
            // 
            // s_m_os_role
            // 
            this.s_m_os_role.CanEnable = false;
            this.s_m_os_role.CheckKey = "s_m_os_role";
            this.s_m_os_role.Name = "s_m_os_role";
            this.s_m_os_role.NeedEnableCheck = true;
            this.s_m_os_role.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_role.Text = "角色(&S)";
            this.s_m_os_role.Click += new System.EventHandler(this.s_m_os_role_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(163, 6);
            // 
            // s_m_os_electronicsign
            // 
            this.s_m_os_electronicsign.CanEnable = false;
            this.s_m_os_electronicsign.CheckKey = "s_m_os_electronicsign";
            this.s_m_os_electronicsign.Name = "s_m_os_electronicsign";
            this.s_m_os_electronicsign.NeedEnableCheck = true;
            this.s_m_os_electronicsign.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_electronicsign.Text = "电子签名(&D)";
            this.s_m_os_electronicsign.Click += new System.EventHandler(this.s_m_os_electronicsign_Click);
            // 
            // s_m_os_fingerprint
            // 
            this.s_m_os_fingerprint.CanEnable = false;
            this.s_m_os_fingerprint.CheckKey = "s_m_os_fingerprint";
            this.s_m_os_fingerprint.Name = "s_m_os_fingerprint";
            this.s_m_os_fingerprint.NeedEnableCheck = true;
            this.s_m_os_fingerprint.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_fingerprint.Text = "指纹(&W)";
            this.s_m_os_fingerprint.Click += new System.EventHandler(this.s_m_os_fingerprint_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(163, 6);
            // 
            // s_m_os_position
            // 
            this.s_m_os_position.CanEnable = false;
            this.s_m_os_position.CheckKey = "s_m_os_position";
            this.s_m_os_position.Name = "s_m_os_position";
            this.s_m_os_position.NeedEnableCheck = true;
            this.s_m_os_position.Size = new System.Drawing.Size(180, 26);
            this.s_m_os_position.Text = "职位(&H)";
            this.s_m_os_position.Click += new System.EventHandler(this.s_m_os_position_Click);
            // 
            // tsmiRCSystem
            // 
            this.tsmiRCSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s_m_function_platform,
            this.s_m_function_menu,
            this.s_m_function_icon});
            this.tsmiRCSystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiRCSystem.Name = "tsmiRCSystem";
            this.tsmiRCSystem.Size = new System.Drawing.Size(77, 25);
            this.tsmiRCSystem.Text = "功能(&G)";
            // 
            // s_m_function_platform
            // 
            this.s_m_function_platform.CanEnable = false;
            this.s_m_function_platform.CheckKey = "s_m_function_platform";
            this.s_m_function_platform.Name = "s_m_function_platform";
            this.s_m_function_platform.NeedEnableCheck = true;
            this.s_m_function_platform.Size = new System.Drawing.Size(180, 26);
            this.s_m_function_platform.Text = "平台(&P)";
            this.s_m_function_platform.Click += new System.EventHandler(this.s_m_function_platform_Click);
            // 
            // s_m_function_menu
            // 
            this.s_m_function_menu.CanEnable = false;
            this.s_m_function_menu.CheckKey = "s_m_function_menu";
            this.s_m_function_menu.Name = "s_m_function_menu";
            this.s_m_function_menu.NeedEnableCheck = true;
            this.s_m_function_menu.Size = new System.Drawing.Size(180, 26);
            this.s_m_function_menu.Text = "菜单(&C)";
            this.s_m_function_menu.Click += new System.EventHandler(this.s_m_function_menu_Click);
            // 
            // s_m_function_icon
            // 
            this.s_m_function_icon.CanEnable = false;
            this.s_m_function_icon.CheckKey = "s_m_function_icon";
            this.s_m_function_icon.Name = "s_m_function_icon";
            this.s_m_function_icon.NeedEnableCheck = true;
            this.s_m_function_icon.Size = new System.Drawing.Size(180, 26);
            this.s_m_function_icon.Text = "图标(&T)";
            this.s_m_function_icon.Click += new System.EventHandler(this.s_m_function_icon_Click);
            // 
            // s_m_workdate
            // 
            this.s_m_workdate.CanEnable = false;
            this.s_m_workdate.CheckKey = "s_m_workdate";
            this.s_m_workdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_workdate.Name = "s_m_workdate";
            this.s_m_workdate.NeedEnableCheck = true;
            this.s_m_workdate.Size = new System.Drawing.Size(82, 25);
            this.s_m_workdate.Text = "工作日(&R)";
            this.s_m_workdate.Click += new System.EventHandler(this.s_m_workdate_Click);
            // 
            // s_m_cansta
            // 
            this.s_m_cansta.CanEnable = false;
            this.s_m_cansta.CheckKey = "s_m_cansta";
            this.s_m_cansta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.s_m_cansta.Name = "s_m_cansta";
            this.s_m_cansta.NeedEnableCheck = true;
            this.s_m_cansta.Size = new System.Drawing.Size(81, 25);
            this.s_m_cansta.Text = "统计权(&T)";
            this.s_m_cansta.Click += new System.EventHandler(this.s_m_cansta_Click);
            // 
            // tsmiRCSpChar
            // 
            this.tsmiRCSpChar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiRCSpChar.Name = "tsmiRCSpChar";
            this.tsmiRCSpChar.Size = new System.Drawing.Size(78, 25);
            this.tsmiRCSpChar.Text = "特殊符号";
            this.tsmiRCSpChar.Visible = false;
            this.tsmiRCSpChar.Click += new System.EventHandler(this.tsmiRCSpChar_Click);
            // 
            // menuwindow
            // 
            this.menuwindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.closeAllToolStripMenuItem});
            this.menuwindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuwindow.Name = "menuwindow";
            this.menuwindow.Size = new System.Drawing.Size(75, 28);
            this.menuwindow.Text = "窗口(&C)";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.cascadeToolStripMenuItem.Text = "层叠(&C)";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.tileVerticalToolStripMenuItem.Text = "垂直平铺(&Z)";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.tileHorizontalToolStripMenuItem.Text = "水平平铺(&H)";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.arrangeIconsToolStripMenuItem.Text = "排列图标(&P)";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.arrangeIconsToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.closeAllToolStripMenuItem.Text = "关闭所有(&G)";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.rightCheckMenuStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.rightCheckMenuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "平台";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.rightCheckMenuStrip1.ResumeLayout(false);
            this.rightCheckMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Platform.Components.RightCheckMenuStrip rightCheckMenuStrip1;
        private System.Windows.Forms.ToolStripDropDownButton s_m_os;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_institute;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_dept;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_groupofrs;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_user;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_role;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_electronicsign;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_fingerprint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private Platform.Components.RightCheckToolStripMenuItem s_m_os_position;
        private System.Windows.Forms.ToolStripDropDownButton tsmiRCSystem;
        private Platform.Components.RightCheckToolStripMenuItem s_m_function_platform;
        private Platform.Components.RightCheckToolStripMenuItem s_m_function_menu;
        private Platform.Components.RightCheckToolStripMenuItem s_m_function_icon;
        private Platform.Components.RightCheckToolStripButton s_m_workdate;
        private Platform.Components.RightCheckToolStripButton s_m_cansta;
        private System.Windows.Forms.ToolStripMenuItem menuwindow;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsmiRCSpChar;
    }
}
