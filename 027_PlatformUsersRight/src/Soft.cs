/*
 * Reads and writes rows of the SoftList table, the systems that menus belong to. Static helpers
 * fetch one system, list all systems or fill a typed DataTable. An instance's ID and Name are
 * saved through DataInsert, DataUpdate and DataDelete, with deletion done by raw SQL on the
 * DBPublic connection. Most failures are logged to the XML event log and returned as null or
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Platform.EventLog;
using Platform.Common;

namespace Platform.Users.Right
{
  public class Soft : IDataEditable, IDataInsertable, IDataUpdateable, IDataDeleteable
  {
    private string _name;

    #region IDataEditable 成员

    /// <summary>
    /// System number, the string primary key of SoftList. The database doesn't generate it, so
    /// callers must set it before DataInsert.
    /// </summary>
    private string _id;
    public string ID
    {
      get { return _id; }
      set { _id = value; }
    }

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    #endregion

    #region 类方法

    public static Soft GetSoft(string softID)
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      try
      {
        // SoftID is the primary key, so at most one row can match. The returned Soft takes its ID
        // from the argument rather than from the row.
        var data = (from p in dc.SoftList
                    where p.SoftID == softID
                    select p).SingleOrDefault();
        if (data != null)
        {
          return new Soft
          {
            ID = softID,
            Name = data.SoftName,
          };
        }
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "PlatformSoft.UpdateData()");
      }
      // Reached both when no row exists and after a logged exception.
      return null;
    }

    public static bool Delete(string softID)
    {
      Soft soft = new Soft();
      soft.ID = softID;
      return soft.DataDelete();
    }

    /// <summary>
    /// 获取软件列表权限DataTable
    /// </summary>
    /// <param name="table"></param>
    public static void FillDataTable(DataSet.DSPlatformUserRight.SoftListDataTable table)
    {
      DataSet.DSPlatformUserRightTableAdapters.SoftListTableAdapter adapter =
        new DataSet.DSPlatformUserRightTableAdapters.SoftListTableAdapter();
      adapter.Connection = Platform.Data.PlatformDBExecuter.GetConnection(Platform.Data.PlatformDataBases.DBPublic);
      try
      {
        // Existing rows are cleared, so the table ends up holding exactly the systems returned by
        // this fill.
        adapter.ClearBeforeFill = true;
        adapter.Fill(table);
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.System, "PlatformSoft.FillDataTable");
      }
    }

    /// <summary>
    /// 获取软件列表
    /// </summary>
    /// <returns></returns>
    public static List<Soft> GetSoftList()
    {
      List<Soft> softs = new List<Soft>();
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      // Sorted by SoftID. There is no try block here, so query or connection errors reach the
      // caller instead of being logged.
      var data = dc.SoftList.OrderBy(p => p.SoftID);
      foreach (SoftList list in data)
      {
        softs.Add(new Soft { _id = list.SoftID, _name = list.SoftName });
      }
      return softs;
    }

    #endregion

    #region IDataEditable 成员

    public bool DataInsert()
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      try
      {
        SoftList data = new SoftList();
        // Both columns are NOT NULL, so a null ID or name makes SubmitChanges fail, and the method
        // returns false.
        data.SoftID = _id;
        data.SoftName = _name;
        dc.SoftList.InsertOnSubmit(data);
        dc.SubmitChanges();
        
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "PlatformSoft.InsertData()");
        return false;
      }
      return true;
    }

    public bool DataUpdate()
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      try
      {
        var data = (from p in dc.SoftList
                    where p.SoftID == this.ID
                    select p).SingleOrDefault();
        if (data == null) return false;
        // Only the name is written; the ID selects the row and can't be changed through this
        // object.
        data.SoftName = _name;
        dc.SubmitChanges();
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "PlatformSoft.UpdateData()");
        return false;
      }
      return true;
    }

    public bool DataDelete()
    {
      // Removes the system by raw SQL. The result comes straight from ExecuteSQL, with no try
      // block of its own.
      string SQL = "DELETE FROM SoftList WHERE SoftID = @id";
      Platform.Data.PlatformDBExecuter executer = new Data.PlatformDBExecuter(Data.PlatformDataBases.DBPublic);
      executer.AddPara("@id", ID);
      return executer.ExecuteSQL(SQL);
    }

    #endregion
  }
}
