/*
 * Loads, lists, saves and deletes department records in the platform users database, and moves
 * users into and out of a department. Single-record work goes through a LINQ data context, while
 * whole-table fills use typed table adapters on a platform connection, and deletion uses a raw SQL
 * batch. Instance methods act on the ID, Name, Order, IsLab and CompID held by the object, so
 * LoadFromDB or GetDepartment must fill them before DataUpdate or DataDelete. Most database
 * failures are caught and logged or turned into null, false or empty results instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Platform.Data;
using Platform.EventLog;
using Platform.Common;
using Platform.Users.DataSet;
using DSPlatformUsersTableAdapters = Platform.Users.DataSet.DSPlatformUsersTableAdapters;

namespace Platform.Users
{
    public class Department : UserCollection
    {
        #region "private variable"

        /// <summary>
        /// Whether the department is a lab; read by GetDepartmentArray and saved by DataInsert and
        /// DataUpdate.
        /// </summary>
        private bool _islab = false;
        /// <summary>
        /// Company code set explicitly; null or empty means the CompID getter falls back to the
        /// current user's company.
        /// </summary>
        private string _compid = null;

        #endregion

        #region "public property"

        public bool IsLab
        {
            get { return _islab; }
            set { _islab = value; }
        }

        public string CompID
        {
            // An empty or null stored value never comes back from here: a department loaded with
            // CompID "" reports the current user's CompCode, and DataInsert or DataUpdate will
            // then write that code to the row.
            get 
            { 
                if (!string.IsNullOrEmpty(_compid))
                    return _compid;
                else
                    return User.CurrentUser.CompCode;
            }
            set { _compid = value; }
        }


        #endregion

        #region "Construction function"

        public Department()
        {
        }
        #endregion



        #region "public static method"

        /// <summary>
        /// Returns null both when no row matches and when the lookup throws, including when more
        /// than one row shares the ID, so callers cannot tell the two apart.
        /// </summary>
        public static Department GetDepartment(string deptID)
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            UserDepartment department = null;
            try
            {
                department = context.UserDepartment.SingleOrDefault(p => p.DepartmentID == deptID);
            }
            catch
            {
                return null;
            }

            if (department == null)
                return null;
            else
            {
                Department dept = new Department();
                dept.ID = department.DepartmentID;
                dept.Name = department.DepartmentName;
                dept.Order = department.ListOrder;
                dept.IsLab = department.IsLab;
                dept.CompID = department.CompID;
                return dept;
            }
        }

        /// <summary>
        /// Fills the table with every department by way of the instance FillDataTable, so errors
        /// are logged there rather than raised.
        /// </summary>
        public static void FillDepartmentTable(DSPlatformUsers.UserDepartmentDataTable table)
        {
            Department dept = new Department();
            dept.FillDataTable(table);
        }

        /// <summary>
        /// Replaces the table's rows with the departments whose IsLab equals the flag; on a
        /// database error the exception is logged and the table is left as the adapter left it.
        /// </summary>
        public static void FillDepartmentTable(DSPlatformUsers.UserDepartmentDataTable table, bool isLab)
        {
            DSPlatformUsersTableAdapters.UserDepartmentTableAdapter adapter = new DSPlatformUsersTableAdapters.UserDepartmentTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                // Clearing first makes the table hold only this query's rows instead of appending
                // to earlier contents.
                adapter.ClearBeforeFill = true;
                adapter.FillByIsLab(table, isLab);
            }
            catch(Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformDepartment.FillDataTable()");
            }
        }

        /// <summary>
        /// Same as the lab overload but filters on company code; errors are logged under the
        /// FillDataTable label.
        /// </summary>
        public static void FillDepartmentTable(DSPlatformUsers.UserDepartmentDataTable table, string compID)
        {
            DSPlatformUsersTableAdapters.UserDepartmentTableAdapter adapter = new DSPlatformUsersTableAdapters.UserDepartmentTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                adapter.ClearBeforeFill = true;
                adapter.FillByCompID(table, compID);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformDepartment.FillDataTable()");
            }
        }


        /// <summary>
        /// Returns the names of lab departments only, sorted by ListOrder and then by DepartmentID
        /// to break ties; exceptions are not caught here.
        /// </summary>
        public static string[] GetDepartmentArray()
        {
            DCUsersDataContext db = DCUsersDataContext.GetContext();

            var dept = from d in db.UserDepartment
                       where d.IsLab
                       orderby d.ListOrder, d.DepartmentID
                       select d.DepartmentName;

            return dept.ToArray();
        }

        /// <summary>
        /// Builds a Department for every row in the table, copying all five fields; exceptions from
        /// the query are not caught.
        /// </summary>
        public static List<Department> GetDepartmentList()
        {
            List<Department> list = new List<Department>();

            DCUsersDataContext db = DCUsersDataContext.GetContext();

            foreach (UserDepartment department in db.UserDepartment.OrderBy(p => p.ListOrder)
                .OrderByDescending(p => p.IsLab))
            {
                list.Add(new Department()
                { ID = department.DepartmentID, Name = department.DepartmentName, 
                    Order = department.ListOrder, IsLab = department.IsLab, CompID = department.CompID});
            }

            return list;
        }

        /// <summary>
        /// Reports whether an ID is still free: true only when no department has it. For an
        /// existing ID, or when the query throws, the result is false, so a database error also
        /// reads as "taken".
        /// </summary>
        public static bool CheckIDOnly(string id)
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            UserDepartment ud = null;

            try
            {
                ud = context.UserDepartment.SingleOrDefault(p => p.DepartmentID == id);
                if (ud == null)
                    return true;
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Deletes through a throwaway instance whose only set field is the ID, which is all
        /// DataDelete uses.
        /// </summary>
        public static bool Delete(string id)
        {
            Department dept = new Department();
            dept.ID = id;
            return dept.DataDelete();
        }

        #endregion



        #region "Platform server control method"


        /// <summary>
        /// Produces "ID.Name" strings, for example ID "D01" and name "Lab" give "D01.Lab". The
        /// context is disposed by the using block, and any error is logged and yields an empty list
        /// rather than null.
        /// </summary>
        public static List<string> GetDepartmentIDNameList()
        {
            try
            {
                using (DCUsersDataContext db = DCUsersDataContext.GetContext())
                {

                    var dept = from d in db.UserDepartment
                               orderby d.ListOrder
                               orderby d.IsLab descending
                               select string.Format("{0}.{1}", d.DepartmentID, d.DepartmentName);

                    return dept.ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformDepartment.GetDepartmentArray()");
            }

            return new List<string>();
        }


        #endregion

        #region "user collection interface implement"

        /// <summary>
        /// Loads users whose department is this ID into the base collection; SetUserList has to run
        /// before base.GetUserList so the base builds its list from the fresh rows.
        /// </summary>
        public override List<User> GetUserList()
        {
            DSPlatformUsersTableAdapters.UsersTableAdapter adapter =
                new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);
            SetUserList(adapter.GetDataByDepartmentID(this.ID));
            return base.GetUserList();
        }

        /// <summary>
        /// A user holds one department in a single DeptID column, so adding a user here moves them
        /// out of any previous department. Returns false when this department has no ID, the user
        /// does not exist or the save fails.
        /// </summary>
        public override bool AddChild(User child)
        {
            if (EmptyChecker.IsStringEmpty(ID)) return false;

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                Users u = context.Users.SingleOrDefault(p => p.UserID == child.ID);

                if (u == null) return false;

                u.DeptID = this.ID;

                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformDepartment.AddChild()");
                return false;
            }

            return true;
        }

        public override bool RemoveChild(User child)
        {
            if (EmptyChecker.IsStringEmpty(ID)) return false;

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                Users u = context.Users.SingleOrDefault(p => p.UserID == child.ID);

                if (u == null) return false;

                // Clears membership by writing an empty string, not null; the user's current
                // DeptID is not compared with this department's ID first.
                u.DeptID = "";

                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformDepartment.RemoveChild()");
                return false;
            }

            return true;
        }

        #endregion

        #region "DB interface Implement"

        /// <summary>
        /// The table passed in must be a UserDepartmentDataTable, since the cast throws otherwise;
        /// that throw happens inside the try, so it is logged, not raised.
        /// </summary>
        public override void FillDataTable(DataTable table)
        {
            DSPlatformUsersTableAdapters.UserDepartmentTableAdapter adapter = new DSPlatformUsersTableAdapters.UserDepartmentTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                adapter.ClearBeforeFill = true;
                adapter.Fill((DSPlatformUsers.UserDepartmentDataTable)table);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformDepartment.FillDataTable()");
            }
        }

        /// <summary>
        /// Never returns null: on failure the error is logged and a new empty department table is
        /// returned.
        /// </summary>
        public override DataTable GetDataTable()
        {
            DSPlatformUsersTableAdapters.UserDepartmentTableAdapter adapter = new DSPlatformUsersTableAdapters.UserDepartmentTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                return adapter.GetData();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformDepartment.GetDataTable()");
            }

            return new DSPlatformUsers.UserDepartmentDataTable();
        }

        /// <summary>
        /// Inserts a row from the object's current fields; CompID goes through its getter, so an
        /// unset company becomes the current user's code. Returns false on any error, such as a
        /// duplicate ID.
        /// </summary>
        public override bool DataInsert()
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            try
            {
                context.UserDepartment.InsertOnSubmit(new UserDepartment() { DepartmentID = ID, 
                    DepartmentName = Name, ListOrder = Order, IsLab = IsLab, CompID = this.CompID});

                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformDepartment.InsertData()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites name, order, lab flag and company of the row with this ID; returns false when
        /// the row is missing or saving fails.
        /// </summary>
        public override bool DataUpdate()
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                UserDepartment ud = context.UserDepartment.SingleOrDefault(p => p.DepartmentID == ID);

                if (ud == null) return false;

                ud.DepartmentName = Name;
                ud.ListOrder = Order;
                ud.IsLab = IsLab;
                ud.CompID = this.CompID;
                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformDepartment.UpdateData()");
                return false;
            }
            return true;

        }

        public override bool DataDelete()
        {
            // Teams that point at the department are detached before the department row goes, and
            // both statements share the one @id parameter.
            string updateSql = "update UserTeam set DepartmentID = '' where departmentid = @id;";
            string deleteSql = "delete from UserDepartment where departmentid = @id";
            PlatformDBExecuter DBExecuter = new PlatformDBExecuter(PlatformDataBases.Platform);
            DBExecuter.AddPara("@id", ID);
            // The trailing semicolon in updateSql is what separates the two statements once they
            // are joined into one batch.
            return DBExecuter.ExecuteSQL(updateSql + deleteSql);
        }

        /// <summary>
        /// Refreshes the fields from the row matching the current ID; returns false and leaves the
        /// fields unchanged when the row is missing or the lookup fails.
        /// </summary>
        public override bool LoadFromDB()
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            UserDepartment department = null;

            try
            {
                department = context.UserDepartment.SingleOrDefault(p => p.DepartmentID == ID);
            }
            catch
            {
                return false;
            }

            if (department == null)
                return false;

            ID = department.DepartmentID;
            Name = department.DepartmentName;
            Order = department.ListOrder;
            IsLab = department.IsLab;
            CompID = department.CompID;

            return true;
        }
        #endregion
    }
}
