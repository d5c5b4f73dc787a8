/*
 * Reads and updates menu permissions stored in GroupRight rows. GetUserRight combines the rows a
 * table-adapter query returns for a user, system and menu key into one set of show, enable and
 * click flags. GetRight and DataUpdate load and save a single GroupRight row by RightID. Two fill
 * methods load typed DataTables for admin views. Errors are logged to the XML event log instead of
 * being thrown.
 */
using System;
using System.Data;
using System.Linq;
using Platform.Data;
using Platform.EventLog;
using Platform.Common;

namespace Platform.Users.Right
{
  public class UserRight : IDataUpdateable
  {
    /// <summary>
    /// RightID of the GroupRight row. It stays 0 for objects built by GetUserRight, so DataUpdate
    /// on such an object looks for RightID 0.
    /// </summary>
    private int _id;
    /// <summary>
    /// Backed by CanShow, CanSearch and CanAdd respectively.
    /// </summary>
    private bool _show, _enable, _click;

    public bool ShowRight
    {
      get { return _show; }
      set { _show = value; }
    }
    public bool EnableRight
    {
      get { return _enable; }
      set { _enable = value; }
    }
    public bool ClickRight
    {
      get { return _click; }
      set { _click = value; }
    }

    public UserRight(int rightID)
    {
      _id = rightID;
    }

    /// <summary>
    /// Used only by GetUserRight; it starts with every flag false so that rows can only switch them
    /// on.
    /// </summary>
    private UserRight()
    {
      _click = false;
      _enable = false;
      _show = false;
    }

    /// <summary>
    /// 取得用户在该软件下该菜单选项的权限
    /// </summary>
    /// <param name="checkKey">菜单CheckKey值</param>
    /// <returns></returns>
    public static UserRight GetUserRight(string softID, string checkKey, string userID)
    {
      DataSet.DSPlatformUserRightTableAdapters.UserRightTableAdapter adapter =
        new Platform.Users.Right.DataSet.DSPlatformUserRightTableAdapters.UserRightTableAdapter();
      adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.DBPublic);
      UserRight userRight = new UserRight();
      try
      {
        // Each flag is true if any returned row grants it. Example: rows (CanShow true, CanSearch
        // false, CanAdd false) and (false, true, true) give all three flags true.
        foreach (DataSet.DSPlatformUserRight.UserRightRow row in adapter.GetData(userID, softID, checkKey))
        {
          if (row.CanShow) userRight._show = true;
          if (row.CanSearch) userRight._enable = true;
          if (row.CanAdd) userRight._click = true;
          // Once all three flags are true, no later row can change the result, so the loop stops.
          if (userRight._click && userRight._enable && userRight._show) break;
        }
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.System, "PlatformUserRight.GetUserRight");
      }
      // With no rows, all three flags are false; after an exception, the flags collected before it
      // are returned.
      return userRight;
    }

    /// <summary>
    /// 通过菜单编号查找组权限DataTable
    /// </summary>
    /// <param name="table"></param>
    /// <param name="menuID"></param>
    public static void FillDataTableByMenuID(Platform.Users.Right.DataSet.DSPlatformUserRight.GroupRightDataTable table, int menuID)
    {      
      DataSet.DSPlatformUserRightTableAdapters.GroupRightTableAdapter adapter = new Platform.Users.Right.DataSet.DSPlatformUserRightTableAdapters.GroupRightTableAdapter();
      adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.DBPublic);

      try
      {
        // Clearing first leaves only rows for this menu in the table.
        adapter.ClearBeforeFill = true;
        adapter.FillByMenuID(table, menuID);
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.System, "PlatformUserRight.FillDataTableByMenuID");
      }
    }

    /// <summary>
    /// 返回用户组某系统下的菜单权限
    /// </summary>
    /// <param name="table"></param>
    /// <param name="groupID"></param>
    /// <param name="softID"></param>
    public static void FillDataTableByGIDAndSID(Platform.Users.Right.DataSet.DSPlatformUserRight.MenuRightDataTable table, string groupID, string softID)
    {
      DataSet.DSPlatformUserRightTableAdapters.MenuRightTableAdapter adapter =
        new Platform.Users.Right.DataSet.DSPlatformUserRightTableAdapters.MenuRightTableAdapter();
      adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.DBPublic);

      try
      {
        adapter.ClearBeforeFill = true;
        adapter.FillByGIDAndSID(table, groupID, softID);
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.System, "PlatformUserRight.FillDataTableByGIDAndSID");
      }
    }
    public static UserRight GetRight(int rightID)
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      UserRight userRight = null;
      try
      {
        var data = (from p in dc.GroupRight
                      where p.RightID == rightID
                      select p).SingleOrDefault();
        // A missing row gives null, and an exception also leaves userRight null.
        if (data == null) return null;
        userRight = new UserRight(rightID);
        userRight._show = data.CanShow;
        userRight._enable = data.CanSearch;
        userRight._click = data.CanAdd;
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.System, "PlatformUserRight.GetRight");
      }
      return userRight;
    }

    public bool DataUpdate()
    {
      DCPlatformUserRightDataContext dc = DCPlatformUserRightDataContext.GetContext();
      try
      {
        var data = (from p in dc.GroupRight
                    where p.RightID == _id
                    select p).SingleOrDefault();
        // If no row has this RightID, nothing is saved and false is returned without logging.
        if (data == null) return false;
        data.CanShow = _show;
        data.CanSearch= _enable;
        data.CanAdd = _click;
        // Only CanShow, CanSearch and CanAdd are written; the row's other permission columns keep
        // their stored values.
        dc.SubmitChanges();
      }
      catch (Exception e)
      {
        EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "PlatformUserRight.UpdateData()");
        return false;
      }
      return true;
    }
  }
}
