/*
 * Reads and writes user teams held in the UserTeam table, and team membership held in UserInTeam.
 * It does this through static lookups and through instance overrides of the UserCollection
 * members. Data goes three ways: LINQ to SQL queries on the context from
 * DCUsersDataContext.GetContext(), typed table adapters bound to the PlatformData_UsersZH_CHT
 * connection, and one raw parameterized SQL delete. The instance methods key on the inherited ID,
 * so ID must be set before LoadFromDB, AddChild, RemoveChild, DataUpdate or DataDelete is called.
 * Most methods catch exceptions and log them to the XML event log, then return false, null or an
 * empty table; the string-array lookups let exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Platform.Data;
using Platform.Common;
using Platform.EventLog;
using System.Data.SqlClient;
using Platform.Users.DataSet;
using Platform.Users.DataSet.DSPlatformUsersTableAdapters;
using System.Linq;

namespace Platform.Users
{
    /// <summary>
    /// Closes the generic base over UserTeamDataTable, so FillTableUserIn and FillTableUserNotIn
    /// take that typed table.
    /// </summary>
    public class TORVODEXTeam : PlatformUCSelector<DSPlatformUsers.UserTeamDataTable>
    {
        /// <summary>
        /// Backing field for DepartmentID. GetDepartmentIn reads it directly to resolve the
        /// department.
        /// </summary>
        private string _deptid;
        public string DepartmentID
        {
            get { return _deptid; }
            set { _deptid = value; }
        }

        /// <summary>
        /// Sent to the database only by DataInsert. No reader or update in this class touches it.
        /// </summary>
        private string _departmentcompid;
        public string DepartmentCompID
        {
            get { return _departmentcompid; }
            set { _departmentcompid = value; }
        }

        /// <summary>
        /// Filled by GetTeam and GetAllTeam and written by DataInsert and DataUpdate. LoadFromDB
        /// and GetTeamByDept leave it unset.
        /// </summary>
        private string _location;
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public TORVODEXTeam()
            : base()
        {
        }

        public TORVODEXTeam(string id)
            : base(id)
        {
        }

        /// <summary>
        /// 根据组ID获得该组.
        /// </summary>
        /// <param name="teamID">组ID</param>
        /// <returns>获得的组.</returns>
        public static TORVODEXTeam GetTeam(string teamID)
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            UserTeam dbTeam=null;
            try
            {
                // SingleOrDefault gives null when no row matches. It throws when more than one row
                // shares the ID, and the catch turns that into null as well.
                dbTeam = dbContext.UserTeam.SingleOrDefault(p => p.TeamID == teamID);
            }
            catch { return null; }
            if (dbTeam == null)
                return null;
            // Name holds the bare TeamName here, while the list methods below prefix it with the
            // ID.
            TORVODEXTeam team = new TORVODEXTeam();
            team.ID = dbTeam.TeamID;
            team.Name = dbTeam.TeamName;
            team.Order = dbTeam.ListOrder;
            team.DepartmentID = dbTeam.DepartmentID;
            team.Location = dbTeam.Location;
            return team;
        }

        /// <summary>
        /// 根据部门ID获得组列表.
        /// </summary>
        /// <param name="DeptID">部门ID</param>
        /// <returns>获得的组列表.</returns>
        public static List<TORVODEXTeam> GetTeamByDept(string DeptID)
        {
            List<TORVODEXTeam> teams = new List<TORVODEXTeam>();
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            try
            {
                // The rows come back in database order, because this query has no OrderBy.
                foreach (UserTeam dbTeam in dbContext.UserTeam.Where(p => p.DepartmentID == DeptID))
                {
                    // Name is built as "ID.Name". For example, team "T01" named "Sales" becomes
                    // "T01.Sales". Location is not copied.
                    TORVODEXTeam mTeam = new TORVODEXTeam()
                    {
                        DepartmentID = dbTeam.DepartmentID,
                        ID = dbTeam.TeamID,
                        Name = dbTeam.TeamID + "." + dbTeam.TeamName,
                        Order = dbTeam.ListOrder
                    };

                    teams.Add(mTeam);
                }
            }
            catch { return null; }

            return teams;
        }

        /// <summary>
        /// 获取所有组.
        /// </summary>
        /// <returns>获取的所有组.</returns>
        public static List<TORVODEXTeam> GetAllTeam()
        {
            List<TORVODEXTeam> teams = new List<TORVODEXTeam>();
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            try
            {
                // Sorts by TeamID, which compares as a string, so "T10" comes before "T2".
                foreach (UserTeam dbTeam in dbContext.UserTeam.OrderBy(p => p.TeamID))
                {
                    TORVODEXTeam mTeam = new TORVODEXTeam()
                    {
                        DepartmentID = dbTeam.DepartmentID,
                        ID = dbTeam.TeamID,
                        Name = dbTeam.TeamID + "." + dbTeam.TeamName,
                        Order = dbTeam.ListOrder,
                        Location=dbTeam.Location
                    };

                    teams.Add(mTeam);
                }
            }
            catch { return null; }

            return teams;
        }

        /// <summary>
        /// 装载所有组至数据表.
        /// </summary>
        /// <param name="table">要装载入的数据表</param>
        public static void FillTeamTable(DSPlatformUsers.UserTeamDataTable table)
        {
            // A throwaway instance is needed only to reach the instance FillDataTable. That call
            // loads every team, whatever the instance's ID.
            TORVODEXTeam mTeam = new TORVODEXTeam();
            mTeam.FillDataTable(table);
        }

        /// <summary>
        /// 检查编码号是否可用.
        /// </summary>
        /// <param name="id">要检查的编码号</param>
        /// <returns>如可用则为True，否则为False</returns>
        public static bool CheckIDOnly(string id)
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            UserTeam dbTeam;
            try
            {
                // Returns true only when no team has this ID. A lookup error, including several
                // rows with the same ID, returns false, so the ID is treated as taken.
                dbTeam = dbContext.UserTeam.SingleOrDefault(p => p.TeamID == id);
                if (dbTeam == null)
                    return true;
            }
            catch { return false; }

            return false;
        }

        /// <summary>
        /// 根据ID删除该组.
        /// </summary>
        /// <param name="id">组ID</param>
        /// <returns>成功则为True，失败则为False.</returns>
        public static bool Delete(string id)
        {
            // DataDelete reads only ID, so an otherwise empty instance is enough.
            TORVODEXTeam t = new TORVODEXTeam();
            t.ID = id;
            return t.DataDelete();
        }

        /// <summary>
        /// 装载该部门对应的组数据.
        /// </summary>
        /// <param name="table">要装入的数据表</param>
        /// <param name="deptID">部门ID</param>
        public static void FillTeamTable(DSPlatformUsers.UserTeamDataTable table, string deptID)
        {
            UserTeamTableAdapter utta = new UserTeamTableAdapter();
            // The typed adapter gets its connection from PlatformDBExecuter instead of its own
            // configured one.
            utta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformData_UsersZH_CHT);
            try
            {
                // Clearing first keeps only the rows for this department. If the fill throws, the
                // table stays empty and the error is logged, not rethrown.
                table.Clear();
                utta.FillByDepartmentID(table, deptID);
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.System, "TORVODEXTeam.FillGroupTable()");
            }
        }

        /// <summary>
        /// 根据所属的部门获得组的列表数组.
        /// </summary>
        /// <param name="deptName">部门名称</param>
        /// <returns>获得的组列表数组.</returns>
        public static string[] GetTeamArray(string deptName)
        {
            DCUsersDataContext dc = DCUsersDataContext.GetContext();
            // The subquery collects every department ID whose name equals deptName. Teams in any
            // of those departments are returned by TeamName, so departments sharing a name are
            // merged. An unknown name gives an empty array.
            var v = from t in dc.UserTeam
                    where ((from d in dc.UserDepartment where d.DepartmentName == deptName select d.DepartmentID).Contains(t.DepartmentID))
                    orderby t.TeamName
                    select t.TeamName;

            return v.ToArray();
        }

        /// <summary>
        /// 获得组列表编码名称.
        /// </summary>
        /// <returns>获取的组列表编码名称.</returns>
        public static string[] GetTeamCodeNameArray()
        {
            DCUsersDataContext dc = DCUsersDataContext.GetContext();
            // The concatenation is done in the SQL query, giving the same "ID.Name" form as
            // GetAllTeam.
            var v = from t in dc.UserTeam orderby t.TeamID select t.TeamID + "." + t.TeamName;

            return v.ToArray();
        }

        /// <summary>
        /// 根据所属的部门获得组编码名称的数组
        /// </summary>
        /// <param name="deptName">部门名称</param>
        /// <returns>获得的组编码名称的数组</returns>
        public static string[] GetTeamCodeNameArray(string deptName)
        {
            DCUsersDataContext dc = DCUsersDataContext.GetContext();
            // Uses the same department-name filter as GetTeamArray, but sorts by TeamID and
            // returns "ID.Name" strings.
            var v = from t in dc.UserTeam
                    where ((from d in dc.UserDepartment where d.DepartmentName == deptName select d.DepartmentID).Contains(t.DepartmentID))
                    orderby t.TeamID
                    select t.TeamID + "." + t.TeamName;
            return v.ToArray();
        }

        /// <summary>
        /// 根据组编码获得组名称.
        /// </summary>
        /// <param name="teamCode">组编码</param>
        /// <returns>组名称</returns>
        public static string GetTeamName(string teamCode)
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            // There is no try block here, so a duplicate TeamID makes SingleOrDefault throw to the
            // caller.
            UserTeam dbTeam = dbContext.UserTeam.SingleOrDefault(p => p.TeamID == teamCode);
            // An unknown code is given back unchanged, so a display label is never null when
            // teamCode isn't.
            if (dbTeam == null)
                return teamCode;

            return (dbTeam.TeamID + "." + dbTeam.TeamName);
        }

        #region PlatformUserCollection 成员重写

        /// <summary>
        /// 根据ID从数据库中装载该组.
        /// </summary>
        /// <returns>装载成功则为True，否则为False</returns>
        public override bool LoadFromDB()
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            UserTeam dbTeam;
            try
            {
                // Looks up the row by the ID already set on this instance. Its fields are
                // overwritten only after a row is found, so a false return leaves the instance as
                // it was.
                dbTeam = dbContext.UserTeam.SingleOrDefault(p => p.TeamID == this.ID);
                if (dbTeam == null)
                    return false;
                ID = dbTeam.TeamID;
                Name = dbTeam.TeamName;
                Order = dbTeam.ListOrder;
                DepartmentID = dbTeam.DepartmentID;
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// 获得所在部门对象.
        /// </summary>
        /// <returns>获得的所在部门对象.</returns>
        public Department GetDepartmentIn()
        {
            // Without a department ID this returns null and skips the lookup.
            if (EmptyChecker.IsStringEmpty(this._deptid))
                return null;
            return Department.GetDepartment(this._deptid);
        }

        /// <summary>
        /// 获得该组的用户列表.
        /// </summary>
        /// <returns>获得的组的用户列表.</returns>
        public override List<User> GetUserList()
        {
            UsersTableAdapter uta = new UsersTableAdapter();
            uta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformData_UsersZH_CHT);
            // Loads the users of this team with the typed adapter and hands them to SetUserList.
            // The base GetUserList then builds the returned list from them.
            SetUserList(uta.GetDataByTeamID(ID));
            return base.GetUserList();
        }

        /// <summary>
        /// 向该组添加用户.
        /// </summary>
        /// <param name="child">要添加的用户</param>
        /// <returns>添加成功则为True，否则为False.</returns>
        public override bool AddChild(User child)
        {
            // Returns false without touching the database when CheckIDs rejects the pair.
            if (!CheckIDs(child))
                return false;

            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            try
            {
                // An existing membership row makes this return false, so adding the same user
                // twice never inserts a duplicate pair.
                UserInTeam dbUserInTeam = dbContext.UserInTeam.SingleOrDefault(p => p.TeamID== ID && p.UserID == child.ID);
                if (dbUserInTeam != null)
                    return false;

                dbUserInTeam = new UserInTeam();
                dbUserInTeam.TeamID = ID;
                dbUserInTeam.UserID = child.ID;

                // InsertOnSubmit only queues the new row; SubmitChanges writes it. A database
                // error in either step is logged and returns false.
                dbContext.UserInTeam.InsertOnSubmit(dbUserInTeam);
                dbContext.SubmitChanges();
            }
            catch (Exception exp)
            {
                EventLoger.GetXMLLoger().Save(exp.Message, EventTypes.Error, "TORVODEXTeam.AddChild()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 从该组移除用户.
        /// </summary>
        /// <param name="child">要移除的用户</param>
        /// <returns>移除成功则为True，否则为False</returns>
        public override bool RemoveChild(User child)
        {
            if (!CheckIDs(child))
                return false;
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();

            try
            {
                // Finds the single membership row for this team and user, queues its deletion and
                // submits it in the same step. Any error is logged and gives false.
                UserInTeam dbUserInTeam = dbContext.UserInTeam.SingleOrDefault(p => p.TeamID == ID && p.UserID == child.ID);
                dbContext.UserInTeam.DeleteOnSubmit(dbUserInTeam);
                dbContext.SubmitChanges();
            }
            catch (Exception exp)
            {
                EventLoger.GetXMLLoger().Save(exp.Message, EventTypes.Error, "TORVODEXTeam.RemoveChild()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 装载组的所有数据.
        /// </summary>
        /// <param name="table">要装载入的数据表</param>
        public override void FillDataTable(DataTable table)
        {
            UserTeamTableAdapter utta = new UserTeamTableAdapter();
            utta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformData_UsersZH_CHT);
            try
            {
                // With ClearBeforeFill set, the adapter empties the table before loading, so
                // repeated calls don't pile up rows.
                utta.ClearBeforeFill = true;
                // The cast sits inside the try, so a DataTable of another type is logged and left
                // unfilled; no exception reaches the caller.
                utta.Fill((DSPlatformUsers.UserTeamDataTable)table);
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.System, "TORVODEXTeam.FillDataTable()");
            }
        }

        /// <summary>
        /// 获得该组的数据的数据表.
        /// </summary>
        /// <returns>获得的该组的数据的数据表.</returns>
        public override DataTable GetDataTable()
        {
            UserTeamTableAdapter utta = new UserTeamTableAdapter();
            utta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformData_UsersZH_CHT);

            try
            {
                return utta.GetData();
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.System, "TORVODEXTeam.GetDataTable()");
                // On error the caller gets a new, empty typed table instead of null.
                return new DSPlatformUsers.UserTeamDataTable();
            }
        }

        /// <summary>
        /// 插入该组数据至数据库.
        /// </summary>
        /// <returns>成功则为True，否则为False.</returns>
        public override bool DataInsert()
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();

            try
            {
                // The row is built from this instance's fields. It is the only write in the class
                // that includes DepartmentCompID.
                dbContext.UserTeam.InsertOnSubmit(new UserTeam()
                {
                    TeamID = ID,
                    TeamName = Name,
                    ListOrder = Order,
                    DepartmentID = DepartmentID,
                    DepartmentCompID=DepartmentCompID,
                    Location=Location
                });
                dbContext.SubmitChanges();
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TORVODEXTeam.InsertData()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更新该组的数据.
        /// </summary>
        /// <returns>成功则为True，否则为False.</returns>
        public override bool DataUpdate()
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            UserTeam dbteam;
            try
            {
                // The row is fetched through the context so that the changed properties are
                // tracked. SubmitChanges then writes only these fields back. A missing team
                // returns false with nothing written.
                dbteam = dbContext.UserTeam.SingleOrDefault(p => p.TeamID == ID);
                if (dbteam == null)
                    return false;
                dbteam.TeamName = Name;
                dbteam.ListOrder = Order;
                dbteam.DepartmentID = DepartmentID;
                dbteam.Location = Location;

                dbContext.SubmitChanges();
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.Error, "TORVODEXTeam.UpdateData()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 从数据库中删除该组.
        /// </summary>
        /// <returns>成功则为True，否则为False</returns>
        public override bool DataDelete()
        {
            // Deletes by TeamID with a named parameter, outside the LINQ context. The bool from
            // ExecuteSQL is returned as it is.
            string sql = "DELETE FROM UserTeam WHERE TeamID = @id";
            PlatformDBExecuter pte = new PlatformDBExecuter(PlatformDataBases.PlatformData_UsersZH_CHT);
            pte.AddPara("@id", ID);
            return pte.ExecuteSQL(sql);
        }

        /// <summary>
        /// 装载某用户对应的该组已包含的数据.
        /// </summary>
        /// <param name="table">要装载入的数据表</param>
        /// <param name="uid">用户ID</param>
        public override void FillTableUserIn(DSPlatformUsers.UserTeamDataTable table, string uid)
        {
            UserTeamTableAdapter utta = new UserTeamTableAdapter();
            utta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformData_UsersZH_CHT);
            try
            {
                // Clearing first means the table holds only the teams linked to uid, even when the
                // same table is reused.
                table.Clear();
                utta.FillByUserID(table, uid);
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.System, "TORVODEXTeam.FillTableUserIn()");
            }
        }

        /// <summary>
        /// 装载某用户对应的该组未包含的数据.
        /// </summary>
        /// <param name="table">要装载入的数据表</param>
        /// <param name="uid">用户ID</param>
        public override void FillTableUserNotIn(DSPlatformUsers.UserTeamDataTable table, string uid)
        {
            UserTeamTableAdapter utta = new UserTeamTableAdapter();
            utta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformData_UsersZH_CHT);
            try
            {
                table.Clear();
                // Fills the teams that are not selected for uid, the complement of
                // FillTableUserIn. The table was cleared first, so a failed fill leaves it empty.
                utta.FillNotSelectedByUserID(table, uid);
            }
            catch (Exception err)
            {
                EventLoger.GetXMLLoger().Save(err.Message, EventTypes.System, "TORVODEXTeam.FillTableUserNotIn()");
            }
        }
        #endregion
    }
}
