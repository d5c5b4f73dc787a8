/*
 * Manages job records and user-to-job links, letting a user hold several jobs through a separate
 * membership table. Lookups and saves of single rows go through the LINQ data context, table fills
 * through the job table adapter, and deletion through plain SQL. Instance methods read the
 * object's ID, Name and Order, so these must be set before saving or changing membership. Errors
 * are logged and turned into null, false or an empty table instead of propagating.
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
    public class Job : PlatformUCSelector<DSPlatformUsers.UserJobDataTable>
    {
        #region "Public Static method"
        
        public Job()
        {
        }


        /// <summary>
        /// Returns null both for a missing job and for a failed lookup, such as duplicate IDs
        /// making SingleOrDefault throw.
        /// </summary>
        public static Job GetJob(string jobID)
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            UserJob job = null;
            try
            {
                job = context.UserJob.SingleOrDefault(p => p.JobID == jobID);
            }
            catch
            {
                return null;
            }
            
            if (job == null)
                return null;
            else
            {
                Job jb = new Job();
                jb.ID = job.JobID;
                jb.Name = job.JobName;
                // Job rows carry a non-nullable ListOrder, so it is copied directly.
                jb.Order = job.ListOrder;
                return jb;
            }
        }

        /// <summary>
        /// Fills the table with every job through FillDataTable, which handles and logs errors.
        /// </summary>
        public static void FillJobTable(DSPlatformUsers.UserJobDataTable table)
        {
            Job job = new Job();
            job.FillDataTable(table);
        }

        /// <summary>
        /// True means the ID is unused; an existing job or a query exception both yield false.
        /// </summary>
        public static bool CheckIDOnly(string id)
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            UserJob ud = null;
            
            try
            {
                ud = context.UserJob.SingleOrDefault(p => p.JobID == id);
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
        /// Deletes through a new Job holding only the ID.
        /// </summary>
        public static bool Delete(string id)
        {
            Job job = new Job();
            job.ID = id;
            return job.DataDelete();
        }

        #endregion

        #region "user collection interface implement"

        /// <summary>
        /// Pulls users linked to this job into the base collection, which must happen before
        /// base.GetUserList builds the result.
        /// </summary>
        public override List<User> GetUserList()
        {
            DSPlatformUsersTableAdapters.UsersTableAdapter adapter = 
                new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);
            SetUserList(adapter.GetDataByJobID(this.ID));
            return base.GetUserList();
        }

        /// <summary>
        /// Creates a membership row for this job and user; an existing pair returns false so a link
        /// is never duplicated, and a failed CheckIDs stops the call early.
        /// </summary>
        public override bool AddChild(User child)
        {
            if (!CheckIDs(child)) return false;

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                UserInJob uij = context.UserInJob.SingleOrDefault(p => p.JobID == this.ID && p.UserID == child.ID);

                if (uij != null) return false;

                uij = new UserInJob();
                uij.JobID = this.ID;
                uij.UserID = child.ID;

                context.UserInJob.InsertOnSubmit(uij);

                context.SubmitChanges();


            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformJob.AddChild()");
                return false;
            }

            return true;


        }

        /// <summary>
        /// The found row, or null, is passed directly to DeleteOnSubmit; any exception is logged
        /// and reported as false.
        /// </summary>
        public override bool RemoveChild(User child)
        {
            if (!CheckIDs(child)) return false;

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                UserInJob uij = context.UserInJob.SingleOrDefault(p => p.JobID == this.ID && p.UserID == child.ID);

                context.UserInJob.DeleteOnSubmit(uij);

                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformJob.RemoveChild()");
                return false;
            }

            return true;
        }

        #endregion

        #region "DB interface Implement"

        /// <summary>
        /// The table has to be a UserJobDataTable, since the cast fails otherwise and the failure
        /// is logged, not thrown.
        /// </summary>
        public override void FillDataTable(System.Data.DataTable table)
        {
            DSPlatformUsersTableAdapters.UserJobTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserJobTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                adapter.ClearBeforeFill = true;
                adapter.Fill((DSPlatformUsers.UserJobDataTable)table);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformJob.FillDataTable()");
            }
        }

        /// <summary>
        /// On adapter failure the error is logged and an empty job table is returned instead of
        /// null.
        /// </summary>
        public override DataTable GetDataTable()
        {
            DSPlatformUsersTableAdapters.UserJobTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserJobTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                return adapter.GetData();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformJob.GetDataTable()");
            }

            return new DSPlatformUsers.UserJobDataTable();
        }

        /// <summary>
        /// Inserts using the current ID, Name and Order; a duplicate ID or other failure returns
        /// false.
        /// </summary>
        public override bool DataInsert()
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();
            try
            {
                context.UserJob.InsertOnSubmit(new UserJob()
                {
                    JobID = this.ID,
                    JobName = this.Name,
                    ListOrder = this.Order
                });

                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformJob.InsertData()");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Updates name and order of the existing job; a missing row returns false with nothing
        /// saved.
        /// </summary>
        public override bool DataUpdate()
        {
            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                UserJob Job = context.UserJob.SingleOrDefault(p => p.JobID == ID);
                if (Job == null) return false;

                Job.JobName = this.Name;
                Job.ListOrder = this.Order;
                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformJob.UpdateData()");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The statement targets only UserJob rows with this ID; its success is what ExecuteSQL
        /// returns.
        /// </summary>
        public override bool DataDelete()
        {
            string sql = "DELETE FROM UserJob WHERE JobID = @id";
            PlatformDBExecuter DBExecuter = new PlatformDBExecuter(PlatformDataBases.Platform);
            DBExecuter.AddPara("@id", this.ID);
            return DBExecuter.ExecuteSQL(sql);
        }

        /// <summary>
        /// Clears the table, then loads the jobs linked to the user, so rows from an earlier call
        /// do not remain.
        /// </summary>
        public override void FillTableUserIn(DSPlatformUsers.UserJobDataTable table, string uid)
        {
            DSPlatformUsersTableAdapters.UserJobTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserJobTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                table.Clear();
                adapter.FillByUserID(table, uid);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformJob.FillTableUserIn()");
            }

        }

        /// <summary>
        /// Clears the table, then loads the jobs the user does not hold, the complement of
        /// FillTableUserIn.
        /// </summary>
        public override void FillTableUserNotIn(DSPlatformUsers.UserJobDataTable table, string uid)
        {
            DSPlatformUsersTableAdapters.UserJobTableAdapter adapter = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserJobTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.Platform);

            try
            {
                table.Clear();
                adapter.FillNotSelectedByUserID(table, uid);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformJob.FillTableUserNotIn()");
            }
        }

        #endregion
    }
}
