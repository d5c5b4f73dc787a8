/*
 * Lets the user pick a scope in a tree (all visible departments, one department, one team or one
 * user), a category from cbxType and a date range, then passes them to ChargeSummer to fill
 * dsSta1.RoutineCommonResult, which the grid shows through bsSumCommon. The constructor loads the
 * tree icons, the Load handler builds the tree from the current user's department and group rights
 * and sets default inputs, and btnQuery_Click picks the fill method by the selected node's type.
 * Each fill method then writes the row count and the distinct company count to the status label.
 */
using Platform.Controls;
using Platform.InfoRight;
using Platform.LinQData.PublicData;
using Platform.LinQData.StaData;
using Platform.Users;
using Platform.Users.DataSet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Platform.App.Sta
{
    public partial class FrmRoutine : Form
    {
        public FrmRoutine()
        {
            // InitializeComponent must run first because it creates imageList1, which InitUI
            // fills.
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // The add order fixes the image indexes the tree nodes use: 0 for the root, 1 for
            // departments, 2 for teams and 3 for users, so reordering these lines changes every
            // node's icon.
            imageList1.Images.Add("youxiao", SoftIcon.GetImage(SoftIcon.GetSoftIcon("youxiao").Icon.ToArray()));
            imageList1.Images.Add("bumen", SoftIcon.GetImage(SoftIcon.GetSoftIcon("bumen").Icon.ToArray()));
            imageList1.Images.Add("zu", SoftIcon.GetImage(SoftIcon.GetSoftIcon("zu").Icon.ToArray()));
            imageList1.Images.Add("yonghu", SoftIcon.GetImage(SoftIcon.GetSoftIcon("yonghu").Icon.ToArray()));
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void FrmRoutine_Load(object sender, EventArgs e)
        {
            InitTreeView();
            InitCombox();
            // Subtracting the day of month and adding one lands on the 1st of the current month,
            // keeping the current time of day; on the 17th, AddDays(-16) gives the 1st.
            this.dateTimePicker1.Value = DateTime.Now.AddDays(-DateTime.Now.Day + 1);
            this.dateTimePicker2.Value = DateTime.Now;
        }
        private void InitTreeView()
        {
            // The user's own department is always the first entry in LMD, so the tree shows at
            // least that department even without any extending groups.
            User user = User.CurrentUser;
            bool groupAll = false;

            List<MDUserDepartment> LMD = new List<MDUserDepartment>();
            Department department = Department.GetDepartment(user.DepartmentID);
            LMD.Add(new MDUserDepartment
            {
                CompID = department.CompID,
                DepartmentID = department.ID,
                DepartmentName = department.Name,
                IsLab = department.IsLab,
                ListOrder = department.Order
            });

            TORVODEXInfoRightControler torvodex = new TORVODEXInfoRightControler();
            MDUserQueryAllow userAllow = torvodex.GetUserAllow(user.ID);

            Group group = new Group();
            DSPlatformUsers dsUsers = new DSPlatformUsers();
            group.FillTableUserIn(dsUsers.UserGroup, user.ID);
            foreach (DSPlatformUsers.UserGroupRow group2 in dsUsers.UserGroup)
            {
                MDGroupQueryExtend groupExtend = torvodex.GetGroupExtend(group2.GroupID);

                // One group with AllowAll is enough to switch to the whole-company tree, so the
                // remaining groups are not read.
                if (groupExtend.AllowAll) //全单位范围
                {
                    groupAll = true;
                    break;
                }
                else if (groupExtend.ExtendQuery)  //扩展范围
                {
                    foreach (MDUserDepartment dept in torvodex.GetDepartmentsIn(groupExtend.GID))
                    {
                        // Departments are matched by DepartmentID, so one that several groups
                        // extend to, or the user's own department, is listed only once.
                        if (LMD.Count(p => p.DepartmentID == dept.DepartmentID) > 0)
                            continue;
                        LMD.Add(dept);
                    }
                }
            }

            DepartmentAllNode depTN = new DepartmentAllNode
            {
                ImageIndex = 0,
                SelectedImageIndex = 0,
                Text = "全部",
            };
            this.tvwMain.Nodes.Add(depTN);

            // With groupAll every department from FillDepartmentTable is listed and LMD is
            // ignored; otherwise only the departments collected in LMD are listed.
            if (groupAll)
            {
                Department.FillDepartmentTable(dsUsers.UserDepartment, true);
                foreach (DSPlatformUsers.UserDepartmentRow ds in dsUsers.UserDepartment)
                {
                    DepartmentNode dn = new DepartmentNode
                    {
                        Key = ds.DepartmentID,
                        ImageIndex = 1,
                        SelectedImageIndex = 1,
                        Text = ds.DepartmentName,
                    };
                    depTN.Nodes.Add(dn);

                    // The same dsUsers.UserTeam and dsUsers.Users tables are refilled for each
                    // department and team while the tree is built.
                    TORVODEXTeam.FillTeamTable(dsUsers.UserTeam, ds.DepartmentID);
                    foreach (DSPlatformUsers.UserTeamRow team in dsUsers.UserTeam)
                    {
                        TeamNode tn = new TeamNode
                        {
                            Key = team.TeamID,
                            ImageIndex = 2,
                            SelectedImageIndex = 2,
                            Text = team.TeamName,
                        };
                        dn.Nodes.Add(tn);

                        // Without CanQueryOther the tree stops at teams, so no UserNode exists and
                        // btnQuery never reaches FillUser.
                        if (!userAllow.CanQueryOther)
                            continue;

                        User.FillUserTable(dsUsers.Users, UserTableFillMode.Team, team.TeamID);
                        foreach (DSPlatformUsers.UsersRow user2 in dsUsers.Users)
                        {
                            UserNode un = new UserNode
                            {
                                Key = user2.UserID,
                                ImageIndex = 3,
                                SelectedImageIndex = 3,
                                Text = user2.UserName,
                            };
                            tn.Nodes.Add(un);
                        }
                    }
                }
            }
            else
            {
                foreach (MDUserDepartment department2 in LMD)
                {
                    DepartmentNode dn = new DepartmentNode
                    {
                        Key = department2.DepartmentID,
                        ImageIndex = 1,
                        SelectedImageIndex = 1,
                        Text = department2.DepartmentName,
                    };
                    depTN.Nodes.Add(dn);

                    TORVODEXTeam.FillTeamTable(dsUsers.UserTeam, department2.DepartmentID);
                    foreach (DSPlatformUsers.UserTeamRow team in dsUsers.UserTeam)
                    {
                        TeamNode tn = new TeamNode
                        {
                            Key = team.TeamID,
                            ImageIndex = 2,
                            SelectedImageIndex = 2,
                            Text = team.TeamName,
                        };
                        dn.Nodes.Add(tn);

                        if (!userAllow.CanQueryOther)
                            continue;
                        User.FillUserTable(dsUsers.Users, UserTableFillMode.Team, team.TeamID);
                        foreach (DSPlatformUsers.UsersRow user2 in dsUsers.Users)
                        {
                            UserNode un = new UserNode
                            {
                                Key = user2.UserID,
                                ImageIndex = 3,
                                SelectedImageIndex = 3,
                                Text = user2.UserName,
                            };
                            tn.Nodes.Add(un);
                        }
                    }
                }
            }

            // Expanding and selecting the root means a query can run at once with the
            // all-departments scope.
            depTN.Expand();
            this.tvwMain.SelectedNode = depTN;
        }

        private void InitCombox()
        {
            // The selected index itself is passed to ChargeSummer as the category, so it follows
            // the order of the items added to cbxType in the designer.
            cbxType.SelectedIndex = 0;
        }

        private void FillDepartments(TreeNode tn)
        {
            this.dgvDetailCommon.Visible = true;
            List<string> departmentIDs = new List<string>();
            // Only the root's direct children are read, and these are the DepartmentNode entries
            // built for this user, so the query covers exactly the departments shown; foreach
            // casts each child to StringKeyNode and throws InvalidCastException if a child is of
            // another type.
            foreach (StringKeyNode suNode in tn.Nodes)
            {
                departmentIDs.Add(suNode.Key);
            }
            ChargeSummer.FillDepartmentsInRoutine(this.dsSta1.RoutineCommonResult, departmentIDs.ToArray(), cbxType.SelectedIndex, this.dateTimePicker1.Value, this.dateTimePicker2.Value);

            int companies = 0;
            try
            {
                // The company count is taken from whatever rows the table holds after the fill;
                // five rows from two companies give 2.
                companies = this.dsSta1.RoutineCommonResult.Select(r => r.CompanyName).Distinct().Count();
            }
            finally
            {

            }

            // The format "###,###,###,##0" adds group separators and still prints a single 0 when
            // no rows are found; 12345 shows as 12,345.
            this.tsslNotice.Text = string.Format("共查得：{0}条记录，订单位共：{1}家", this.dsSta1.RoutineCommonResult.Count.ToString(), companies.ToString("###,###,###,##0"));
        }

        private void FillDepartment(TreeNode tn)
        {
            this.dgvDetailCommon.Visible = true;
            // btnQuery_Click only routes DepartmentNode here, so the as-cast yields a node whose
            // Key is the department ID.
            string departmentID = (tn as StringKeyNode).Key;

            ChargeSummer.FillDepartmentInRoutine(this.dsSta1.RoutineCommonResult, departmentID, cbxType.SelectedIndex, this.dateTimePicker1.Value, this.dateTimePicker2.Value);

            int companies = 0;
            try
            {
                companies = this.dsSta1.RoutineCommonResult.Select(r => r.CompanyName).Distinct().Count();
            }
            finally
            {

            }

            this.tsslNotice.Text = string.Format("共查得：{0}条记录，订单位共：{1}家", this.dsSta1.RoutineCommonResult.Count.ToString(), companies.ToString("###,###,###,##0"));
        }

        private void FillTeam(TreeNode tn)
        {
            this.dgvDetailCommon.Visible = true;
            // The team's Key is its TeamID, set when the tree was built.
            string teamID = (tn as StringKeyNode).Key;

            ChargeSummer.FillTeamInRoutine(this.dsSta1.RoutineCommonResult, teamID, cbxType.SelectedIndex, this.dateTimePicker1.Value, this.dateTimePicker2.Value);

            int companies = 0;
            try
            {
                companies = this.dsSta1.RoutineCommonResult.Select(r => r.CompanyName).Distinct().Count();
            }
            finally
            {

            }

            this.tsslNotice.Text = string.Format("共查得：{0}条记录，订单位共：{1}家", this.dsSta1.RoutineCommonResult.Count.ToString(), companies.ToString("###,###,###,##0"));
        }

        private void FillUser(TreeNode tn)
        {
            this.dgvDetailCommon.Visible = true;
            // The user's Key is its UserID, set when the tree was built.
            string userID = (tn as StringKeyNode).Key;

            ChargeSummer.FillUserInRoutine(this.dsSta1.RoutineCommonResult, userID, cbxType.SelectedIndex, this.dateTimePicker1.Value, this.dateTimePicker2.Value);

            int companies = 0;
            try
            {
                companies = this.dsSta1.RoutineCommonResult.Select(r => r.CompanyName).Distinct().Count();
            }
            finally
            {

            }

            this.tsslNotice.Text = string.Format("共查得：{0}条记录，订单位共：{1}家", this.dsSta1.RoutineCommonResult.Count.ToString(), companies.ToString("###,###,###,##0"));
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Scope comes from the tree selection, while the category and dates are read inside
            // each fill method at query time.
            TreeNode tn = tvwMain.SelectedNode;
            if (tn == null)
                return;
            // If the selected node matches none of the four types below, no query runs and this
            // text stays in the status bar.
            tsslNotice.Text = "正在查询...";
            if (tn is DepartmentAllNode)
            {
                FillDepartments(tn);
            }
            else if (tn is DepartmentNode)
            {
                FillDepartment(tn);
            }
            else if (tn is TeamNode)
            {
                FillTeam(tn);
            }
            else if (tn is UserNode)
            {
                FillUser(tn);
            }
        }
    }
}
