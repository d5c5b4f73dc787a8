/*
 * Turns user rows from the users data context into plain CUser objects and lists the team IDs a
 * user belongs to. Each static method gets a context from DCUsersDataContext.GetContext() and runs
 * its query when ToList is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Platform.Users;

namespace Platform.Users
{
    /// <summary>
    /// 自定义用户类
    /// </summary>
    public class CUser
    {
        public string Name { get; set; }
        public string TrueName { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentID { get; set; }
        public string Password { get; set; }
        public int ListOrder { get; set; }

        /// <summary>
        /// 获取用户列表
        /// </summary>
        public static List<CUser> GetListUser()
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            // Sorts by department ID, then by ListOrder within each department. Name gets the
            // login UserID, TrueName gets UserName, and DepartmentName comes from the linked
            // department row.
            var listuser = dbContext.Users.OrderBy(u => u.DeptID).ThenBy(u => u.ListOrder)
                .Select(u => new CUser()
                {
                    DepartmentID = u.DeptID,
                    DepartmentName = u.UserDepartment.DepartmentName,
                    ListOrder = u.ListOrder,
                    Password = u.PWD,
                    TrueName = u.UserName,
                    Name = u.UserID
                });
            return listuser.ToList();

        }
        /// <summary>
        /// 用户所在组集合
        /// </summary>
        public static List<string> GetTeamIDByUser(string userID)
        {
            DCUsersDataContext dbContext = DCUsersDataContext.GetContext();
            var listUserInTeam = dbContext.UserInTeam.Where(u => u.UserID.Equals(userID)).Select(u => u.TeamID);
            var list = listUserInTeam.ToList();
           
            // Distinct runs in memory, so repeated membership rows give one team ID; an unknown
            // user gives an empty list.
            return list.Distinct().ToList();
        }
    }
}
