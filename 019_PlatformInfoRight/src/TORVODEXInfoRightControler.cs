/*
 * Manages which departments a user or group may query, using one PublicEntities context that every
 * method shares. The constructor builds the entity connection string from the platform
 * configuration. If that fails, the error is only logged and model stays null, even though every
 * other method reads it. GetUserAllow and GetGroupExtend return the stored row, or insert and save
 * a default row when none exists. AddGroupQueryDept and DeleteGroupQueryDept save at once and do
 * nothing when the pair is already in the state they ask for. GetDepartmentsIn and
 * GetDepartmentsOut split all departments by whether the group has an allow row for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Platform.EventLog;
using Platform.Common;

namespace Platform.InfoRight
{
    /// <summary>
    /// 信息权限控制器
    /// </summary>
    public class TORVODEXInfoRightControler
    {
        /// <summary>
        /// Entities returned by this class stay tracked here, so edits a caller makes to them are
        /// written by the next SaveChanges on the same instance.
        /// </summary>
        protected PublicEntities model;
        public TORVODEXInfoRightControler()
        {
            try
            {
                System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder sd = new System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder();
                sd.Metadata = @"res://*/PublicModel.csdl|res://*/PublicModel.ssdl|res://*/PublicModel.msl";
                sd.Provider = "System.Data.SqlClient";
                sd.ProviderConnectionString = PlatformConfigs.Default.ConnectionStringDbMain;
                model = new PublicEntities(sd.ConnectionString);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TORVODEXInfoRightControler.Init");
            }
        }

        /// <summary>
        /// 返回权限实体，不存在则创建
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public MDUserQueryAllow GetUserAllow(string uid)
        {
            MDUserQueryAllow rs = model.MDUserQueryAllows.FirstOrDefault(p => p.UserID == uid);
            if (rs == null)
            {
                // A user with no row gets CanQueryOther false, and the row is saved at once so
                // later calls find it.
                rs = new MDUserQueryAllow { UserID = uid, CanQueryOther = false };
                model.AddToMDUserQueryAllows(rs);
                model.SaveChanges();
            }

            return rs;
        }

        /// <summary>
        /// 返回角色实体，不存在则创建
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public MDGroupQueryExtend GetGroupExtend(string gid)
        {
            MDGroupQueryExtend rs = model.MDGroupQueryExtends.FirstOrDefault(p => p.GID == gid);
            if (rs == null)
            {
                // A group with no row starts with both AllowAll and ExtendQuery false.
                rs = new MDGroupQueryExtend { GID = gid, AllowAll = false, ExtendQuery = false };
                model.AddToMDGroupQueryExtends(rs);
                model.SaveChanges();
            }

            return rs;
        }

        /// <summary>
        /// 设置角色的扩展查询部门
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="did"></param>
        public void AddGroupQueryDept(string gid, string did)
        {
            MDGroupQueryAllow gq = model.MDGroupQueryAllows.FirstOrDefault(p => p.GID == gid && p.DID == did);
            // Stops here when the group–department pair already exists, so repeated calls add no
            // duplicate rows.
            if (gq != null) return;
            gq = new MDGroupQueryAllow { DID = did, GID = gid };
            model.AddToMDGroupQueryAllows(gq);
            model.SaveChanges();
        }

        /// <summary>
        /// 删除角色的扩展查询部门
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="did"></param>
        public void DeleteGroupQueryDept(string gid, string did)
        {
            MDGroupQueryAllow gq = model.MDGroupQueryAllows.FirstOrDefault(p => p.GID == gid && p.DID == did);
            // A pair that is not stored is ignored rather than reported.
            if (gq == null) return;
            model.DeleteObject(gq);
            model.SaveChanges();
        }

        /// <summary>
        /// 返回在给定角色的扩展部门
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<MDUserDepartment> GetDepartmentsIn(string gid)
        {
            var ids = model.MDGroupQueryAllows.Where(d => d.GID == gid).Select(d => d.DID);
            // Builds a list that starts and ends with a comma, e.g. DIDs A and B give ",A,B,".
            // Matching ",id," then stops A from matching inside ",AB,". With no rows the list is
            // "," and nothing matches.
            string _ids = ",";
            // Enumerating runs the DID query against the database before the department query is
            // built.
            foreach (string _id in ids)
            {
                _ids += _id + ",";
            }
            // The captured _ids string is sent as a parameter and Contains is translated into a
            // SQL substring test.
            var dts = model.MDUserDepartments.Where(d => _ids.Contains("," + d.DepartmentID + ","));
            var dep = dts.ToList<MDUserDepartment>();
            return dep;

        }

        /// <summary>
        /// 返回不在给定角色的扩展部门
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<MDUserDepartment> GetDepartmentsOut(string gid)
        {
            var ids = model.MDGroupQueryAllows.Where(d => d.GID == gid).Select(d => d.DID);
            string _ids = ",";
            foreach (string _id in ids)
            {
                _ids += _id + ",";
            }
            // Complement of GetDepartmentsIn: when the group has no rows, every department is
            // returned.
            var dts = model.MDUserDepartments.Where(d => !_ids.Contains("," + d.DepartmentID + ","));
            var dep = dts.ToList<MDUserDepartment>();
            return dep;
        }

        /// <summary>
        /// Save all changes made to queries.
        /// </summary>
        /// <remarks>
        /// This method submits all changes made through this <see cref="TORVODEXInfoRightControler"/> since the last call to <see cref="SaveChanges()"/>. 
        /// </remarks>
        public bool SaveChanges()
        {
            int r = 0;
            try
            {
                // r is the number of state entries written; it stays 0 if nothing was pending or
                // the save threw.
                r = model.SaveChanges();
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Warn, "TORVODEXInfoRightControler.SaveChanges");
                if (e.InnerException != null)
                {
                    EventLoger.GetXMLLoger().Save(e.InnerException.Message, EventTypes.Warn, "TORVODEXInfoRightControler.SaveChanges");
                }
            }
            // False covers both a failed save and a save with nothing to write.
            return r == 0 ? false : true;

        }

        /// <summary>
        /// Delete an object
        /// </summary>
        /// <param name="item">the object to delete</param>
        public bool DeleteOne(object item)
        {
            // DeleteObject runs outside the try, so an object not attached to this context throws
            // to the caller and is not logged.
            model.DeleteObject(item);
            int r = 0;
            try
            {
                r = model.SaveChanges();
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Warn, "TORVODEXInfoRightControler.Delete");
            }
            return r == 0 ? false : true;
        }

        /// <summary>
        /// Delete an object
        /// </summary>
        /// <param name="item">the object to delete</param>
        public void DeleteOnSubmit(object item)
        {
            // This only marks the object as Deleted; the row goes on the next SaveChanges.
            model.DeleteObject(item);

        }


    }
}
