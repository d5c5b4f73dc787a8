/*
 * Binds a UCSelector to a user collection by handing it delegates rather than data. LoadIn lists
 * the current members and LoadOut lists every other user. AddItem and RemoveItem change membership
 * by user ID. Reload then pulls both lists through those delegates.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 把部门、组、职位、角色、机构的成员（UserCollection）接到 UCSelector 上。
    /// </summary>
    internal static class CMembers
    {
        /// <summary>
        /// 成员列表：已加入为 GetUserList()，未加入为其余用户；加入、移出为 AddChild / RemoveChild。
        /// canEdit 为 false 时只列出成员（机构没有加入、移出）。
        /// </summary>
        public static void Bind(UCSelector uc, UserCollection collection, bool canEdit)
        {
            uc.ValueMember = "UserID";
            uc.DisplayMember = "UserName";
            if (collection == null)
            {
                // With no collection, both loaders are cleared and the selector reloads with
                // nothing to show.
                uc.LoadIn = null;
                uc.LoadOut = null;
                uc.Reload();
                return;
            }
            uc.LoadIn = () => ToTable(collection.GetUserList());
            // Every delegate is reset first, so a selector rebound from an editable collection to
            // a read-only one keeps no old handlers.
            uc.LoadOut = null;
            uc.AddItem = null;
            uc.RemoveItem = null;
            if (canEdit)
            {
                uc.LoadOut = () =>
                {
                    // The member IDs are read again on each call, so the list reflects earlier
                    // adds and removes. For example, with users A, B and C and member B, t gets A
                    // and C; Clone copies only the schema.
                    HashSet<string> ids = new HashSet<string>(collection.GetUserList().Select(u => u.ID));
                    DSPlatformUsers.UsersDataTable all = new DSPlatformUsers.UsersDataTable();
                    User.FillUserTable(all);
                    DataTable t = all.Clone();
                    foreach (DSPlatformUsers.UsersRow r in all)
                        if (!ids.Contains(r.UserID)) t.ImportRow(r);
                    return t;
                };
                uc.AddItem = id => collection.AddChild(User.GetUser(id));
                uc.RemoveItem = id => collection.RemoveChild(User.GetUser(id));
            }
            uc.Reload();
        }

        private static DataTable ToTable(List<User> list)
        {
            // The column names match ValueMember and DisplayMember set above.
            DataTable t = new DataTable();
            t.Columns.Add("UserID");
            t.Columns.Add("UserName");
            foreach (User u in list)
                t.Rows.Add(u.ID, u.Name);
            return t;
        }
    }
}
