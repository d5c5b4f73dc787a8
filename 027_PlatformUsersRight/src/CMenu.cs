/*
 * Reads and writes rows of the MenuList table for one system. Static helpers look a menu up by key
 * or ID, fill a typed DataTable, or delete by ID, while an instance holds a menu's fields and
 * saves them through DataInsert, DataUpdate and DataDelete. Lookups, insert and update use LINQ to
 * SQL entities on a new data context per call, and fill and delete use the platform's table
 * adapter and SQL executer on the DBPublic connection. Failures are written to the XML event log
 * and come back as 0, null or false rather than exceptions.
 */
using System;
using System.Linq;
using Platform.Common;
using Platform.Users.Right.DataSet.DSPlatformUserRightTableAdapters;
using Platform.Users.Right.DataSet;
using Platform.Data;
using Platform.EventLog;

namespace Platform.Users.Right
{
  public class CMenu : IDataEditable, IDataInsertable, IDataUpdateable, IDataDeleteable
  {
    private int _id;
    /// <summary>
    /// System number the menu belongs to, set by the constructor and by GetMenu; it is written only
    /// on insert, because DataUpdate leaves the row's SoftID alone.
    /// </summary>
    private string _sid;
    private string _name;
    private string _desc;
    /// <summary>
    /// Stored in the MenuGrade column; GetMenuID uses it as the lookup key together with the system
    /// number.
    /// </summary>
    private string _key;

    #region IDataEditable 成员

    public int ID
    {
      get { return _id; }
      set { _id = value; }
    }
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    public string Description
    {
      get { return _desc; }
      set { _desc = value; }
    }
    public string CheckKey
    {
      get { return _key; }
      set { _key = value; }
    }
    #endregion
    public CMenu(string softID)
    {
      _sid = softID;
    }

    /// <summary>
    /// 根据系统编号和菜单CheckKey值返回菜单编号
    /// </summary>
    /// <param name="softID"></param>
    /// <param name="key"></param>
    /// <returns>菜单编号</returns>
    public static int GetMenuID(string softID, string key)
    {
      int result = 0;
      // Unlike the other methods, this uses the parameterless constructor, so it connects with
      // PlatformConfigs.Default.ConnectionStringDbMain rather than the DBPublic connection.
      DCPlatformUserRightDataContext dc = new DCPlatformUserRightDataContext();
      try
      {
        // SingleOrDefault throws when two rows share this system and key; the catch logs it and
        // the method returns 0, the same value as for no match.
        var data = (dc.MenuList
            .SingleOrDefault(p => p.SoftID == softID && p.MenuGrade == key));
        if (data != null)
        {
          result = data.MenuID;
        }
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "PlatformMenu.GetMenuID");
      }
      return result;
    }

    /// <summary>
    /// 获取菜单类
    /// </summary>
    /// <param name="menuID"></param>
    /// <returns></returns>
    public static CMenu GetMenu(int menuID)
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      CMenu menu = null;
      try
      {
        var data = (dc.MenuList
            .SingleOrDefault(p => p.MenuID == menuID));
        // A missing row gives null, and an exception also leaves menu null, so callers can't tell
        // the two cases apart.
        if (data == null) return null;
        menu = new CMenu(data.SoftID);
        menu._id = data.MenuID;
        menu._name = data.MenuName;
        menu._desc = data.MenuDesc;
        menu._key = data.MenuGrade;
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.System, "PlatformMenu.GetMenu");
      }
      return menu;
    }

    /// <summary>
    /// 返回菜单DataTable
    /// </summary>
    /// <param name="table"></param>
    /// <param name="softID"></param>
    public static void FillDataTable(DSPlatformUserRight.MenuListDataTable table, string softID)
    {
      MenuListTableAdapter adapter = new MenuListTableAdapter();
      adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.DBPublic);
      try
      {
        // Clearing first leaves only this system's menus in the table, not rows from an earlier
        // fill.
        adapter.ClearBeforeFill = true;
        adapter.FillBySoftID(table, softID);
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.System, "PlatformMenu.FillDataTable");
      }
    }
    
    /// <summary>
    /// 删除菜单
    /// </summary>
    /// <param name="menuID"></param>
    /// <returns></returns>
    public static bool Delete(int menuID)
    {
      // The system number is left empty because DataDelete reads nothing but ID.
      CMenu menu = new CMenu("");
      menu._id = menuID;
      return menu.DataDelete();
    }

    #region IDataEditable 成员

    public bool DataInsert()
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      try
      {
        MenuList data = new MenuList();
        data.SoftID = _sid;
        data.MenuName = _name;
        data.MenuDesc = _desc;
        data.MenuGrade = _key;
        dc.MenuList.InsertOnSubmit(data);
        dc.SubmitChanges();
        // MenuID is an identity column with AutoSync.OnInsert, so after SubmitChanges it holds the
        // value the database generated, and that value becomes this menu's ID.
        _id = data.MenuID;
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "PlatformMenu.InsertData()");
        return false;
      }
      return true;
    }

    public bool DataUpdate()
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      try
      {
        var data = (dc.MenuList
            .SingleOrDefault(p => p.MenuID == _id));
        // If no row has this ID there is nothing to update, and false is returned without logging.
        if (data == null) return false;
        data.MenuName = _name;
        data.MenuDesc = _desc;
        data.MenuGrade = _key;
        dc.SubmitChanges();
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "PlatformMenu.UpdateData()");
        return false;
      }
      return true;
    }

    public bool DataDelete()
    {
      // This parameterized statement runs outside any try block, so the result and any error
      // handling come from PlatformDBExecuter.ExecuteSQL.
      string SQL = "DELETE FROM MenuList WHERE MenuID = @id";
      PlatformDBExecuter executer = new PlatformDBExecuter(PlatformDataBases.DBPublic);
      executer.AddPara("@id", ID);
      return executer.ExecuteSQL(SQL);
    }

    #endregion
  }
}
