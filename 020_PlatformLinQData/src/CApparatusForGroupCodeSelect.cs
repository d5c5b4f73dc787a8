/*
 * Reads and writes the group assigned to each distinct apparatus name on a form, using the
 * TApparatus table through dcApparatusDataContext. QueryListCApparatusForGroupCodeSelectByFormNo
 * returns one row per distinct Name with an empty GroupName, ready for the caller to fill in.
 * UpdateGroupCodeOfForm then copies each row's GroupName onto every matching TApparatus record of
 * that form and submits once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Platform.LinQData.ApparatusData;
using Platform.EventLog;
namespace Platform.LinQData
{
    /// <summary>
    /// 告知书分类类（当用于数据对象时设计）
    /// </summary>
    public class CApparatusForGroupCodeSelect
    {

        /// <summary>
        /// 设备名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 分组名称
        /// </summary>
        public string GroupName
        {
            get;
            set;
        }

        /// <summary>
        /// 根据主表链接查询主附表信息
        /// </summary>
        /// <returns></returns>
        public static List<CApparatusForGroupCodeSelect> QueryListCApparatusForGroupCodeSelectByFormNo(string  formNo)
        {
            dcApparatusDataContext db = dcApparatusDataContext.GetContext();
            // Distinct on Name collapses repeated apparatus: three records named A and one named B
            // give two rows. The query runs when ToList is called below.
            var ef = (from r in db.TApparatus where r.FormNo.Equals(formNo) select r.Name).Distinct();
            if (ef == null) return null;
            List<CApparatusForGroupCodeSelect> l = (from r in ef.ToList() select new CApparatusForGroupCodeSelect{GroupName="",Name=r}).ToList();
            return l;
        }
        /// <summary>
        /// 为TApparatus对象（包含TApparatus表中Group字段）更新数据编号为FormGroup
        /// </summary>
        /// <param name="formNo">编号</param>
        /// <param name="l"></param>
        /// <returns></returns>
        public static bool UpdateGroupCodeOfForm(string  formNo, List<CApparatusForGroupCodeSelect> l)
        {
            bool result = false;
            // Returns false without touching the database when the form number is null or empty,
            // or when the list is null or empty.
            if (string.IsNullOrEmpty(formNo) || l == null || l.Count<1) return result;
            dcApparatusDataContext db = dcApparatusDataContext.GetContext();
            IQueryable<TApparatus> queryData;
            try
            {
                foreach (CApparatusForGroupCodeSelect item in l)
                {
                    // Matches on both form and name, so one list row sets the group on every
                    // record sharing that name. If the list repeats a name, the rows apply in
                    // order and the last GroupName wins.
                    queryData = from r in db.TApparatus where r.FormNo.Equals(formNo) && r.Name.Equals(item.Name) select r; 
                    if (queryData != null && queryData.Count() > 0)
                    {
                        foreach (TApparatus r in queryData)
                        {
                            r.Group = item.GroupName;
                        }
                    }
                }
                // All changes are submitted in one call after the loop. An exception in any query
                // or in the submit is logged and reported as false.
                db.SubmitChanges();
                return result = true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventLog.EventTypes.ERROR, "CApparatusForGroupCodeSelect.UpdateGroupCodeOfForm()");
                return false;
            }
        }
    }
}
