/*
 * Maps the dbo.vwCertRight view to a LINQ to SQL type with no change notification. Each row pairs
 * a user and a team with four permission flags. Static lookups filter by one CertRightCollection
 * value: 查看, 检定, 录入 and 批准 each require their matching flag, and any other value applies no flag
 * filter. The team and user lookups return "ID.Name" strings, or an empty array after logging a
 * failure; the row-list lookups return null on failure. update() never writes to the view. It
 * copies the flags onto a TCertUserRight row found by ID, or inserts a new one when ID is not
 * positive.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Platform.Users;
using Platform.EventLog;

namespace Platform.LinQData.PublicData
{
    /// <summary>
    /// 证书人员权限视图
    /// 获取人员权限数据
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.vwCertRight")]
    public class vwCertRight
    {
        /// <summary>
        /// Unlike the table entities, these setters raise no change events. The values matter for
        /// saving only through update(), which copies them onto TCertUserRight.
        /// </summary>
        private string _UserID;
        private string _UserName;
        private string _DeptID;
        private string _TeamID;
        private string _TeamName;
        private int _ID;
        private bool _InputRight;
        private bool _TestRight;
        private bool _ApprovalRight;
        private bool _SearchRight;

        public vwCertRight()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserID", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if ((this._UserID != value))
                {
                    this._UserID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "VarChar(20)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this._UserName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeptID", DbType = "VarChar(50)")]
        public string DeptID
        {
            get
            {
                return this._DeptID;
            }
            set
            {
                if ((this._DeptID != value))
                {
                    this._DeptID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamID", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string TeamID
        {
            get
            {
                return this._TeamID;
            }
            set
            {
                if ((this._TeamID != value))
                {
                    this._TeamID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamName", DbType = "VarChar(30)")]
        public string TeamName
        {
            get
            {
                return this._TeamName;
            }
            set
            {
                if ((this._TeamName != value))
                {
                    this._TeamName = value;
                }
            }
        }

        /// <summary>
        /// This mapping declares no primary key, so LINQ to SQL cannot update the view directly.
        /// update() treats ID as the TCertUserRight key, where zero or less means no row exists
        /// yet.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", DbType = "Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InputRight", DbType = "Bit NOT NULL")]
        public bool InputRight
        {
            get
            {
                return this._InputRight;
            }
            set
            {
                if ((this._InputRight != value))
                {
                    this._InputRight = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TestRight", DbType = "Bit NOT NULL")]
        public bool TestRight
        {
            get
            {
                return this._TestRight;
            }
            set
            {
                if ((this._TestRight != value))
                {
                    this._TestRight = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalRight", DbType = "Bit NOT NULL")]
        public bool ApprovalRight
        {
            get
            {
                return this._ApprovalRight;
            }
            set
            {
                if ((this._ApprovalRight != value))
                {
                    this._ApprovalRight = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SearchRight", DbType = "Bit NOT NULL")]
        public bool SearchRight
        {
            get
            {
                return this._SearchRight;
            }
            set
            {
                if ((this._SearchRight != value))
                {
                    this._SearchRight = value;
                }
            }
        }




        #region 常规操作
        /// <summary>
        /// 获取机构列表
        /// </summary>
        /// <param name="right"></param>
        /// <returns></returns>
        public static string[] GetTeamArrayByDeptID(
            User user, CertRightCollection right, string deptid)
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // Each ternary adds its flag only when right matches, and otherwise yields
                    // true. For example, right = 检定 reduces the filter to DeptID = deptid, UserID
                    // = user.ID and TestRight. A row with TeamID "01" and TeamName "Lab" becomes
                    // "01.Lab", and Distinct removes repeats.
                    var list = dc.vwCertRight.
                        Where(r => r.DeptID.Equals( deptid) && r.UserID == user.ID
                        && (right == CertRightCollection.查看 ? r.SearchRight : true)
                        && (right == CertRightCollection.检定 ? r.TestRight : true)
                        && (right == CertRightCollection.录入 ? r.InputRight : true)
                        && (right == CertRightCollection.批准 ? r.ApprovalRight : true)
                        ).OrderBy(r => r.TeamID).Select(r => r.TeamID + "." + r.TeamName).Distinct();
                    // ToArray runs the query before the using block disposes the context.
                    return list.ToArray();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Exception, "Assistant.GetTeamArray", ex.StackTrace);
            }
            // Reached only after a logged exception, so failure and no matches both give an empty
            // array, never null.
            return new string[0];
        }
        /// <summary>
        /// 获取机构列表
        /// </summary>
        /// <param name="right"></param>
        /// <returns></returns>
        public static string[] GetTeamArray(
            User user, CertRightCollection right)
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // Same filter as GetTeamArrayByDeptID but without the department condition, so
                    // the user's qualifying teams in all departments are returned.
                    var list = dc.vwCertRight.
                        Where(r => r.UserID == user.ID
                        && (right == CertRightCollection.查看 ? r.SearchRight : true)
                        && (right == CertRightCollection.检定 ? r.TestRight : true)
                        && (right == CertRightCollection.录入 ? r.InputRight : true)
                        && (right == CertRightCollection.批准 ? r.ApprovalRight : true)
                        ).OrderBy(r => r.TeamID).Select(r => r.TeamID + "." + r.TeamName).Distinct();
                    return list.ToArray();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Exception, "Assistant.GetTeamArray", ex.StackTrace);
            }
            return new string[0];
        }
        /// <summary>
        /// 获取指定机构指定权限的人员列表
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static string[] GetUsersArray(string teamCode, CertRightCollection right)
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // Collects the distinct user IDs in the team that hold the requested flag. The
                    // query is still deferred here.
                    var userList = dc.vwCertRight.Where(r => r.TeamID == teamCode
                            && (right == CertRightCollection.查看 ? r.SearchRight : true)
                            && (right == CertRightCollection.检定 ? r.TestRight : true)
                            && (right == CertRightCollection.录入 ? r.InputRight : true)
                            && (right == CertRightCollection.批准 ? r.ApprovalRight : true)
                            ).Select(r => r.UserID).Distinct();
                    // Count() runs its own query. When no users match, the second query is skipped
                    // and an empty array is returned.
                    if (userList.Count() == 0)
                        return new string[0];

                    // Contains on the deferred userList is translated into a subquery, so the
                    // match happens in the database. Results are ordered by ListOrder, then
                    // UserID, and formatted as "UserID.UserName".
                    var list = dc.Users.Where(u => userList.Contains(u.UserID)).OrderBy(u=>u.ListOrder).ThenBy(u => u.UserID).
                        Select(u => string.Format("{0}.{1}", u.UserID, u.UserName));
                    return list.ToArray();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, 
                                              "Assistant.GetAssiDataList", ex.StackTrace);
            }
            return new string[0];
        }
        /// <summary>
        /// Returns the user's rows ordered by TeamID, or null after logging a failure. An unknown
        /// user gives an empty list, not null.
        /// </summary>
        public static List<vwCertRight> GetListByUserID(string UserID)
        {            
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    return dc.vwCertRight.Where(p => p.UserID.Equals(UserID)).OrderBy(p => p.TeamID).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(
                    ex.Message, EventTypes.Exception, "vwCertRight.GetListByUserID");

            }
            return null;
        }
        /// <summary>
        /// Returns the team's rows ordered by UserID, with the same null-on-failure rule.
        /// </summary>
        public static List<vwCertRight> GetListByTeamID(string TeamID)
        {            
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    return dc.vwCertRight.Where(p => p.TeamID.Equals(TeamID)).OrderBy(p => p.UserID).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(
                    ex.Message, EventTypes.Exception, "vwCertRight.GetListByTeamID");
            }
            return null;
        }
        /// <summary>
        /// Saves the four flags through TCertUserRight. Returns true after a successful submit, and
        /// false after logging an exception.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    if (this.ID > 0)
                    {
                        // FirstOrDefault gives null when no TCertUserRight row has this ID. The
                        // next assignment then throws, which the catch logs and turns into false.
                        TCertUserRight data = dc.TCertUserRight.FirstOrDefault(p => p.ID.Equals(this.ID));
                        data.ApprovalRight = this.ApprovalRight;
                        data.InputRight = this.InputRight;
                        data.SearchRight = this.SearchRight;
                        data.TestRight = this.TestRight;
                        dc.SubmitChanges();
                    }
                    else
                    {
                        // ID is copied as given, which is zero or negative here. TeamID and UserID
                        // are set only on this branch, so the edit branch never changes which user
                        // or team a row belongs to.
                        TCertUserRight data = new TCertUserRight()
                        {
                            ID = this.ID,
                            ApprovalRight = this.ApprovalRight,
                            InputRight = this.InputRight,
                            SearchRight = this.SearchRight,
                            TeamID = this.TeamID,
                            TestRight = this.TestRight,
                            UserID = this.UserID,
                        };
                        dc.TCertUserRight.InsertOnSubmit(data);
                        dc.SubmitChanges();
                        // Copies data.ID back after the submit. A positive value sends the next
                        // update() call down the edit branch instead of inserting again.
                        this.ID = data.ID;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Logged under the source name TCertUserRight.Insert for both the edit and the
                // insert branch.
                EventLoger.GetXMLLoger().Save(
                    ex.Message, EventTypes.Exception, "TCertUserRight.Insert");
            }
            return false;
        }
        #endregion
    }
}
