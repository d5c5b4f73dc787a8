/*
 * Manages user groups: reading and saving group records and linking users to groups through a
 * separate membership table, so a user can belong to many groups. Single rows go through the LINQ
 * data context, table fills through the group table adapter, and deletion through plain SQL. The
 * object's ID must be set before the instance methods that read or change membership or records
 * are called. Failures are logged and reported as null, false or an unchanged or empty table
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Platform.Data;
using Platform.EventLog;
using Platform.Users.DataSet;
using DSPlatformUsersTableAdapters = Platform.Users.DataSet.DSPlatformUsersTableAdapters;

namespace Platform.Users
{
    public class Group : PlatformUCSelector<DSPlatformUsers.UserGroupDataTable>
    {
        #region "Public Static method"

        public Group()
        {
        }

        
        /// <summary>
        /// Returns null when the group is missing or the lookup throws, for instance when two rows
        /// share the ID.
        /// </summary>
        public static Group GetGroup(string groupID)
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            UserGroup group = null;
            try
            {
                group = context.UserGroup.SingleOrDefault(p => p.GroupID == groupID);
            }
            catch
            {
                return null;
            }
            
            if (group == null)
                return null;
            else
            {
                Group gp = new Group();
                gp.ID = group.GroupID;
                gp.Name = group.GroupName;
                // ListOrder is nullable on group rows; when no order is stored, Order keeps its
                // default.
                if (group.ListOrder.HasValue)
                    gp.Order = group.ListOrder.Value;
                return gp;
            }
        }

        /// <summary>
        /// Fills the table with every group by routing through FillDataTable, which logs any error.
        /// </summary>
        public static void FillGroupTable(DSPlatformUsers.UserGroupDataTable table)
        {
            Group group = new Group();
            group.FillDataTable(table);
        }

        /// <summary>
        /// True only when no group has this ID; an existing ID or a query error both give false.
        /// </summary>
        public static bool CheckIDOnly(string id)
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            UserGroup ud = null;
            
            try
            {
                ud = context.UserGroup.SingleOrDefault(p => p.GroupID == id);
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
        /// Builds a group that carries only the ID and deletes through it.
        /// </summary>
        public static bool Delete(string id)
        {
            Group group = new Group();
            group.ID = id;
            return group.DataDelete();
        }


        #endregion

        #region "user collection interface implement"

        /// <summary>
        /// Fetches users linked to this group and hands them to the base collection before the base
        /// builds the returned list.
        /// </summary>
        public override List<User> GetUserList()
        {
            DSPlatformUsersTableAdapters.UsersTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);
            SetUserList(adapter.GetDataByGroupID(this.ID));
            return base.GetUserList();
        }

        /// <summary>
        /// Adds one membership row linking this group and the user. An existing link makes the call
        /// return false without inserting, so no pair is stored twice; a failed CheckIDs also
        /// returns false.
        /// </summary>
        public override bool AddChild(User child)
        {
            if (!CheckIDs(child)) return false;

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                UserInGroup uig = context.UserInGroup.SingleOrDefault(p => p.GroupID == this.ID && p.UserID == child.ID);

                if (uig != null) return false;

                uig = new UserInGroup();
                uig.GroupID = this.ID;
                uig.UserID = child.ID;
                
                context.UserInGroup.InsertOnSubmit(uig);

                context.SubmitChanges();


            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformGroup.AddChild()");
                return false;
            }

            return true;


        }

        /// <summary>
        /// Unlike AddChild, the lookup result goes straight to DeleteOnSubmit with no null check;
        /// any exception raised on the way is logged and the call returns false.
        /// </summary>
        public override bool RemoveChild(User child)
        {
            if (!CheckIDs(child)) return false;

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                UserInGroup uig = context.UserInGroup.SingleOrDefault(p => p.GroupID == this.ID && p.UserID == child.ID);

                context.UserInGroup.DeleteOnSubmit(uig);

                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformGroup.RemoveChild()");
                return false;
            }

            return true;
        }

        #endregion


        #region "DB interface Implement"

        /// <summary>
        /// The table must be a UserGroupDataTable; a wrong type fails the cast inside the try and
        /// is only logged.
        /// </summary>
        public override void FillDataTable(System.Data.DataTable table)
        {
            DSPlatformUsersTableAdapters.UserGroupTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserGroupTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                adapter.ClearBeforeFill = true;
                adapter.Fill((DSPlatformUsers.UserGroupDataTable)table);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformGroup.FillDataTable()");
            }
        }

        /// <summary>
        /// Returns a new empty group table when the adapter fails, so callers never receive null.
        /// </summary>
        public override DataTable GetDataTable()
        {
            DSPlatformUsersTableAdapters.UserGroupTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserGroupTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                return adapter.GetData();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformGroup.GetDataTable()");
            }

            return new DSPlatformUsers.UserGroupDataTable();
        }

        /// <summary>
        /// Order is stored into the nullable ListOrder column, so inserted groups always have an
        /// order value.
        /// </summary>
        public override bool DataInsert()
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            try
            {
                context.UserGroup.InsertOnSubmit(new UserGroup()
                {
                    GroupID = this.ID,
                    GroupName = this.Name,
                    ListOrder = this.Order
                });

                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformGroup.InsertData()");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when no group has the current ID, leaving the database unchanged.
        /// </summary>
        public override bool DataUpdate()
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                UserGroup group = context.UserGroup.SingleOrDefault(p => p.GroupID == ID);
                if (group == null) return false;

                group.GroupName = this.Name;
                group.ListOrder = this.Order;
                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformGroup.UpdateData()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// This statement targets only UserGroup rows with the given ID, and the result is whatever
        /// ExecuteSQL reports.
        /// </summary>
        public override bool DataDelete()
        {
            string sql = "DELETE FROM UserGroup WHERE GroupID = @id";
            PlatformDBExecuter DBExecuter = new PlatformDBExecuter(PlatformDataBases.Platform);
            DBExecuter.AddPara("@id", this.ID);
            return DBExecuter.ExecuteSQL(sql);
        }

        /// <summary>
        /// Fills the table with the groups the user belongs to; clearing first keeps rows from an
        /// earlier user out of the result.
        /// </summary>
        public override void FillTableUserIn(DSPlatformUsers.UserGroupDataTable table, string uid)
        {
            DSPlatformUsersTableAdapters.UserGroupTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserGroupTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                table.Clear();
                adapter.FillByUserID(table, uid);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformGroup.FillTableUserIn()");
            }

        }

        /// <summary>
        /// Fills the table with groups the user is not in, the complement of FillTableUserIn, after
        /// clearing old rows.
        /// </summary>
        public override void FillTableUserNotIn(DSPlatformUsers.UserGroupDataTable table, string uid)
        {
            DSPlatformUsersTableAdapters.UserGroupTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserGroupTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                table.Clear();
                adapter.FillNotSelectedByUserID(table, uid);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformGroup.FillTableUserNotIn()");
            }
        }

        #endregion
    }
}
