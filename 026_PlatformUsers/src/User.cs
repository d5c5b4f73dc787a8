/*
 * Models a platform user account and maps it to the Users table, the related company row, group
 * membership and the login log. The static lookups (GetUser, CheckUser, GetUserByName) query
 * through DCUsersDataContext and copy one row into a new User. They also read the company name and
 * short name from DepartmentComp by CompCode. The process-wide current user is cached in _cur:
 * CurrentUser fills it from an encrypted file and then refreshes it from the database, and
 * SetToCurrentUser replaces it and rewrites that file. Instance methods handle logging in,
 * password reset, the signature image stored in the Users table, and the insert, update and delete
 * overrides of UserOrderedObject.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using Platform.Data;
using Platform.Common;
using Platform.EventLog;
using Platform.Users.DataSet;
using static Platform.Global.Software;


namespace Platform.Users
{
	[Serializable()]
	public class User : UserOrderedObject
	{
		/// <summary>
		/// Cache shared by every caller of CurrentUser. It is set by CurrentUser and
		/// SetToCurrentUser, and cleared by the parameterless constructor.
		/// </summary>
		private static User _cur = null;

		#region 私有成员变量

		private string _tel;						// 办公室电话
		private string _home;						// 住宅电话
		private string _mobile;						// 手机号码
		private string _other;						// 其它电话/传真
		private string _email;						// E-mail

		private bool _allowUse;						// 是否允许使用
		private DateTime _logtime;				// 用户登录时间
		private string _did;						// 所属部门ID

		/// <summary>
		/// Guards the lazy group lookup in CheckIsAdmin, so _isAdmin is computed at most once per
		/// instance.
		/// </summary>
		private bool _checked;						// 用于判断用户属于管理组
		private bool _isAdmin;						// 用户组是属于管理组

		/// <summary>
		/// Login key; it and _logtime are assigned only by SetLogTime.
		/// </summary>
		private string _logkey;						// 当次登录码

		/// <summary>
		/// Plays the same caching role for CheckIsQT and _isqt that _checked plays for the admin
		/// check.
		/// </summary>
		private bool _checkedqt;					// 用于判断用户属于QT组
		private bool _isqt;						// 用户组是属于QT组



		/// <summary>
		/// Company name filled from DepartmentComp by the lookups and LoadFromDB; it is set to an
		/// empty string when no company row matches.
		/// </summary>
		private string _compname;
		#endregion
		#region

		/// <summary>
		/// 办公室电话
		/// </summary>
		public string OfficeTel
		{
			get { return _tel; }
			set { _tel = value; }
		}
		/// <summary>
		/// 住宅电话
		/// </summary>
		public string HomeTel
		{
			get { return _home; }
			set { _home = value; }
		}
		/// <summary>
		/// 手机号码
		/// </summary>
		public string Mobile
		{
			get { return _mobile; }
			set { _mobile = value; }
		}
		/// <summary>
		/// 其它电话/传真
		/// </summary>
		public string OtherTel
		{
			get { return _other; }
			set { _other = value; }
		}
		/// <summary>
		/// E-Mail地址
		/// </summary>
		public string Email
		{
			get { return _email; }
			set { _email = value; }
		}
		/// <summary>
		/// 用户是否允许使用
		/// </summary>
		public bool AllowUse
		{
			get { return _allowUse; }
			set { _allowUse = value; }
		}
		/// <summary>
		/// 用户所属部门的ID
		/// </summary>
		public string DepartmentID
		{
			get { return _did; }
			set { _did = value; }
		}
		/// <summary>
		/// 用户登录时间
		/// </summary>
		public DateTime LogTime
		{
			get { return _logtime; }
		}
		/// <summary>
		/// 用户登录码
		/// </summary>
		public string LogKey
		{
			get { return _logkey; }
		}
		/// <summary>
		/// 分公司的中文名称
		/// </summary>
		public string CompName
		{
			get { return _compname; }
		}
		#endregion
		/// <summary>
		/// 获取当前登录用户信息
		/// </summary>
		public static User CurrentUser
		{
			get
			{
				// The file and database are read only while no user is cached. If either step
				// throws, the exception is swallowed and _cur keeps whatever was assigned,
				// possibly null. If LoadFromDB returns false, the values from the file are kept.
				if (_cur == null)
				{
					try
					{
						_cur = User.LoadFromFile();
						_cur.LoadFromDB();
					}
					catch
					{
					}
				}

				return _cur;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public User()
		{
			// 判断是否是管理员
			_checked = false;
			_isAdmin = false;
			// Any construction through this constructor, including the one inside each static
			// lookup below, clears the cached current user. The next read of CurrentUser then
			// reloads it from file.
			_cur = null;
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="id">用户ID</param>
		public User(string id)
			: base(id)
		{
		}
		/// <summary>
		/// 得到用户信息
		/// </summary>
		/// <param name="uid">用户ID</param>
		/// <returns>用户信息</returns>
		public static User GetUser(string uid)
		{

			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u = null;
			try
			{
				// SingleOrDefault throws if more than one row has this ID. The catch turns that,
				// and any database error, into a null result.
				u = dc.Users.SingleOrDefault(p => p.UserID == uid);
			}
			catch
			{
				return null;
			}

			if (u == null)
				return null;
			else
			{
				User user = new User();
				user.ID = u.UserID;
				user.Name = u.UserName;
				user.Order = u.ListOrder;
				user._did = u.DeptID;
				user._allowUse = u.AllowUse;
				user._tel = u.OfficeTel;
				user._home = u.HomeTel;
				user._mobile = u.Mobile;
				user._other = u.OtherTel;
				user._email = u.Email;
				user.CompCode = u.CompCode;
				// Sets EnCompCode from CompCode. "7" yields "T" when the department ID is "Z" and
				// "A" otherwise, "8" yields "S", and "9" yields "P". Any other code leaves
				// EnCompCode as it was.
				switch (user.CompCode)
				{
					case "7":
						if (user._did == "Z")
							user.EnCompCode = "T";
						else
							user.EnCompCode = "A";
						break;
					case "8":
						user.EnCompCode = "S";
						break;
					case "9":
						user.EnCompCode = "P";
						break;
					default:
						break;
				}
				SqlParameter[] parms1 = new SqlParameter[1]
				{
	            new SqlParameter("@CompCode",user.CompCode)
				};
				// The company lookup is a parameterised SQL query on the main database. Only the
				// first matching row is used.
				DataTable dt = DBControler.Default.GetDataTable(PlatformConfigs.Default.DbMain, "select * from DepartmentComp where CompCode=@CompCode", CommandType.Text, null, parms1);

				if (dt != null && dt.Rows.Count > 0)
				{
					user._compname = dt.Rows[0]["CompName"].ToString();
					user.CompShortName = dt.Rows[0]["ShortName"].ToString();
				}
				else
				{

					user._compname = "";
					user.CompShortName = "";
				}
				return user;
			}
		}
		public static User CheckUser(string uid)
		{

			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u = null;
			try
			{
				// uid is matched as a user ID first. Only when no user has that ID is it compared
				// with the four characters of Mobile starting at index 7; for example,
				// "13800001234" gives "1234". If several mobiles share those digits,
				// SingleOrDefault throws and the method returns null.
				u = (dc.Users.Any(p => p.UserID == uid) ? dc.Users.Where(p => p.UserID == uid) : dc.Users.Where(p => p.Mobile.Substring(7, 4) == uid)).SingleOrDefault();
			}
			catch
			{
				return null;
			}

			if (u == null)
				return null;
			else
			{
				User user = new User();
				user.ID = u.UserID;
				user.Name = u.UserName;
				user.Order = u.ListOrder;
				user._did = u.DeptID;
				user._allowUse = u.AllowUse;
				user._tel = u.OfficeTel;
				user._home = u.HomeTel;
				user._mobile = u.Mobile;
				user._other = u.OtherTel;
				user._email = u.Email;
				user.CompCode = u.CompCode;
				switch (user.CompCode)
				{
					case "7":
						if (user._did == "Z")
							user.EnCompCode = "T";
						else
							user.EnCompCode = "A";
						break;
					case "8":
						user.EnCompCode = "S";
						break;
					case "9":
						user.EnCompCode = "P";
						break;
					default:
						break;
				}
				SqlParameter[] parms1 = new SqlParameter[1]
				{
	            new SqlParameter("@CompCode",user.CompCode)
				};
				DataTable dt = DBControler.Default.GetDataTable(PlatformConfigs.Default.DbMain, "select * from DepartmentComp where CompCode=@CompCode", CommandType.Text, null, parms1);

				if (dt != null && dt.Rows.Count > 0)
				{
					user._compname = dt.Rows[0]["CompName"].ToString();
					user.CompShortName = dt.Rows[0]["ShortName"].ToString();
				}
				else
				{

					user._compname = "";
					user.CompShortName = "";
				}
				return user;
			}



		}
		/// <summary>
		/// 得到用户密码
		/// </summary>
		/// <param name="uid">用户ID</param>
		/// <returns>密码</returns>
		public static string GetUserPSW(string uid)
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u = null;
			try
			{
				// A failed query returns null, while an unknown ID returns an empty string, so
				// callers can tell the two apart. The returned value is the stored PWD column as
				// written by ResetPassword.
				u = dc.Users.SingleOrDefault(p => p.UserID == uid);
			}
			catch
			{
				return null;
			}

			if (u == null)
				return "";
			else
				return u.PWD;
		}
		/// <summary>
		/// 通过用户名得到用户信息
		/// </summary>
		/// <param name="uname">用户名</param>
		/// <returns>用户信息</returns>
		public static User GetUserByName(string uname)
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u = null;
			try
			{
				// The match is on UserName. A name shared by two rows makes SingleOrDefault throw,
				// so the method returns null.
				u = dc.Users.SingleOrDefault(p=>p.UserName == uname);
			}
			catch
			{
				return null;
			}

			if (u == null)
				return null;
			else
			{
				User user = new User();
				user.ID = u.UserID;
				user.Name = u.UserName;
				user.Order = u.ListOrder;
				user._did = u.DeptID;
				user._allowUse = u.AllowUse;
				user._tel = u.OfficeTel;
				user._home = u.HomeTel;
				user._mobile = u.Mobile;
				user._other = u.OtherTel;
				user._email = u.Email;
				user.CompCode = u.CompCode;
				SqlParameter[] parms1 = new SqlParameter[1]
				{
	            new SqlParameter("@CompCode",user.CompCode)
				};
				DataTable dt = DBControler.Default.GetDataTable(PlatformConfigs.Default.DbMain, "select * from DepartmentComp where CompCode=@CompCode", CommandType.Text, null, parms1);

				if (dt != null && dt.Rows.Count > 0)
				{
					user._compname = dt.Rows[0]["CompName"].ToString();
					user.CompShortName = dt.Rows[0]["ShortName"].ToString();
				}
				else
				{

					user._compname = "";
					user.CompShortName = "";
				}
				return user;
			}
		}
		/// <summary> 
		/// 填充DataTable
		/// </summary>
		/// <param name="table">要填充的DataTable</param>
		public static void FillUserTable(DSPlatformUsers.UsersDataTable table)
		{
			User user = new User();
			user.FillDataTable(table);
		}
		public static void FillCompTable(DSPlatformUsers.DepartmentCompDataTable table)
		{
			// Delegates to Comp, which fills the company table.
			Comp.FillCompTable(table);
		}
		/// <summary>
		/// 填充DataTable
		/// </summary>
		/// <param name="table">要填充的DataTable</param>
		/// <param name="mode">填充模式</param>
		/// <param name="id">部门ID或组ID</param>
		public static void FillUserTable(DSPlatformUsers.UsersDataTable table, UserTableFillMode mode, string id)
		{
			Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter user = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter();
			user.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformUsersDb);

			try
			{
				user.ClearBeforeFill = true;
				// ClearBeforeFill replaces any existing rows. A mode not listed here leaves the
				// table untouched, and errors are logged rather than thrown.
				switch (mode)
				{
					case UserTableFillMode.Department:
						user.FillByDepartmentID(table, id);
						break;
					case UserTableFillMode.Group:
						user.FillByGroupID(table, id);
						break;
					case UserTableFillMode.Job:
						user.FillByJobID(table, id);
						break;
					case UserTableFillMode.Team:
						user.FillByTeamID(table, id);
						break;

				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformUser.FillUserTable()");
			}
		}
		/// <summary>
		/// 检测用户密码是否符合要求
		/// </summary>
		/// <param name="uid">用户ID</param>
		/// <param name="pwd">用户密码</param>
		/// <returns>是或否</returns>
		public static bool CheckPassword(string uid, string pwd)
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u = null;
			// An empty password is not hashed. It is then compared as an empty string, so it
			// matches rows whose PWD is empty, such as rows created by DataInsert.
			if (pwd != string.Empty)
			{
				pwd = Security.MD5Encrypt(pwd);
			}

			try
			{
				// Uses the same ID-or-mobile-suffix choice as CheckUser, then keeps only the row
				// whose stored hash equals the hashed input. The result is true only when exactly
				// one such row exists.
				u = (dc.Users.Any(p => p.UserID == uid) ? dc.Users.Where(p => p.UserID == uid) : dc.Users.Where(p => p.Mobile.Substring(7, 4) == uid)).SingleOrDefault(p => p.PWD == pwd);
			}
			catch
			{
				return false;
			}

			if (u == null)
				return false;
			else
				return true;
		}
		/// <summary>
		/// 删除用户
		/// </summary>
		/// <param name="uid">用户ID</param>
		/// <returns>成败</returns>
		public static bool Delete(string uid)
		{
			User user = new User();
			user.ID = uid;
			// Deletion needs only the ID, so a bare User is built and its DataDelete override is
			// used.
			return user.DataDelete();
		}
		/// <summary>
		/// 检查ID是否已存在
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>成功或失败</returns>
		public static bool CheckIDOnly(string id)
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u;
			try
			{
				// Returns true when the ID is free. It returns false when the ID exists, when
				// duplicates make SingleOrDefault throw, or when the query fails.
				u = dc.Users.SingleOrDefault(p => p.UserID == id);

				if (u == null)
					return true;
			}
			catch
			{
				return false;
			}
			return false;
		}
		/// <summary>
		/// 模糊搜索
		/// </summary>
		/// <param name="id">用户ID</param>
		/// <returns>查询结果表</returns>
		public static System.Data.DataTable SearchUser(string id)
		{
			Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter ta = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter();
			ta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformUsersDb);

			try
			{
				// On failure the error is logged and an empty typed Users table is returned, never
				// null.
				return ta.GetTop10DataByUid(id);
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformUser.SelectUser()");
			}
			return new DSPlatformUsers.UsersDataTable();
		}
		/// <summary>
		/// 得到用户数组
		/// </summary>
		/// <param name="deptName">部门的名称</param>
		/// <returns>用户数组</returns>
		public static string[] GetUserArray(string deptName)
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();
			// Selects users whose DeptID belongs to any department with this name, so departments
			// sharing a name are merged. Names come back sorted by user name.
			var items = from u in dc.Users
						where dc.UserDepartment.Where(d => d.DepartmentName == deptName).Select(d => d.DepartmentID).Contains(u.DeptID)
						orderby u.UserName
						select u.UserName;
			return items.ToArray();
		}
		/// <summary>
		/// 得到用户数组
		/// </summary> 
		/// <returns>用户数组</returns>
		public static string[] GetUserArray()
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();
			// Only users with AllowUse set are listed. Each entry has the same "ID.Name" form as
			// GetFullID, for example "u01.Li".
			var items = from u in dc.Users
						where u.AllowUse == true
						orderby u.UserName
						select u.UserID + "." + u.UserName;
			return items.ToArray();
		}
		public static string[] GetUserArrayBydeptID(string deptID)
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();
			// Sorted by ListOrder, not by name, unlike the other two overloads.
			var items = from u in dc.Users
						where u.DeptID.Equals(deptID)
						orderby u.ListOrder
						select u.UserName;

			return items.ToArray();
		}
		/// <summary>
		/// 将此对象设定成当前用户
		/// </summary>
		public void SetToCurrentUser()
		{
			// The cache is set before the file is written. The in-memory current user therefore
			// changes even if SaveToFile throws.
			_cur = this;
			this.SaveToFile();
		}

		#region UserInfo的重载方法

		/// <summary>
		/// 从数据库中取得用户信息
		/// </summary>
		/// <returns>成功与否</returns>
		public override bool LoadFromDB()
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u;
			try
			{
				// Refreshes this instance from its row by ID. It returns false when no row exists
				// or on any error, and in that case fields already copied stay changed.
				u = dc.Users.SingleOrDefault(p => p.UserID == this.ID);

				if (u == null)
					return false;

				this.ID = u.UserID;
				this.Name = u.UserName;
				this.Order = u.ListOrder;
				this._did = u.DeptID;
				this._allowUse = u.AllowUse;
				this._tel = u.OfficeTel;
				this._home = u.HomeTel;
				this._mobile = u.Mobile;
				this._other = u.OtherTel;
				this._email = u.Email;
				// The company is read through the data context here instead of the SQL query used
				// by the static lookups. It takes the first row with the matching CompCode.
				DepartmentComp comp = dc.DepartmentComp.FirstOrDefault(p => p.CompCode == u.CompCode);
				this._compname = comp == null ? "" : comp.CompName;
				this.CompShortName = comp == null ? "" : comp.ShortName;
			}
			catch
			{
				return false;
			}
			return true;
		}
		#endregion
		/// <summary>
		/// 控制用户登录时间
		/// </summary>
		public void SetLogTime()
		{
			_logtime = DateTime.Now;
			// The key is the MD5 of the ID followed by the login time as formatted by
			// DateTime.ToString(). For example, ID "u01" and a time string "2/3/2020 8:00:00 AM"
			// are hashed as "u012/3/2020 8:00:00 AM". Both values are set in memory before the
			// insert, so they remain even if the database write fails.
			_logkey = Security.MD5Encrypt(this.ID + _logtime.ToString());
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			try
			{
				UserLogIn userlg = new UserLogIn();
				userlg.UserID = this.ID;
				userlg.LogTime = _logtime;
				userlg.LogKey = _logkey;
				dc.UserLogIn.InsertOnSubmit(userlg);
				// Each login adds a new UserLogIn row; earlier rows are not updated.
				dc.SubmitChanges();
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Warning, "PlatformUser.SetLogTime()");
				return;
			}

		}
		/// <summary>
		/// 填充登录时间数据
		/// </summary>
		/// <param name="table">要填充的DataTable</param>
		public void FillLogTimeTable(DSPlatformUsers.UserLogInDataTable table)
		{
			Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserLogInTableAdapter user = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UserLogInTableAdapter();
			user.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformUsersDb);

			try
			{
				user.ClearBeforeFill = true;
				// Fills only the login rows for this user's ID and replaces existing table rows.
				// Failures are logged as warnings.
				user.Fill(table, this.ID);
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Warning, "PlatformUser.FillLogTimeTable()");
			}
		}
		/// <summary>
		/// 得到用户所属的部门信息
		/// </summary>
		/// <returns>用户所属的部门信息</returns>
		public Department GetDepartmentIn()
		{
			// Looks the department up by the stored department ID, not by name.
			return Department.GetDepartment(this._did);
		}
		/// <summary>
		/// 得到用户是否属于管理员组
		/// </summary>
		/// <returns>是或否</returns>
		public bool CheckIsAdmin()
		{
			if (!_checked)
			{
				try
				{
					DCUsersDataContext dc = DCUsersDataContext.GetContext();
					// Group IDs are compared in lower case, so "SYS" and "Sys" both count as the
					// admin group.
					var items = from g in dc.UserInGroup
								where g.UserID == this.ID
								select g.GroupID;

					foreach (string gid in items)
					{
						if (gid.ToLower() == "sys")
						{
							_isAdmin = true;
							break;
						}
					}
				}
				catch (Exception ex)
				{
					EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformUser.CheckIsAdmin()");
				}

				// The check is marked done even after an error. The instance then keeps reporting
				// false until a new User is created.
				_checked = true;
			}
			return _isAdmin;
		}

		public bool CheckIsQT()
		{
			if (!_checkedqt)
			{
				try
				{
					DCUsersDataContext dc = DCUsersDataContext.GetContext();
					var items = from g in dc.UserInGroup
								where g.UserID == this.ID
								select g.GroupID;

					foreach (string gid in items)
					{
						// Group IDs are compared in lower case, so "QT" and "qt" both match.
						if (gid.ToLower() == "qt")
						{
							_isqt = true;
							break;
						}
					}
				}
				catch (Exception ex)
				{
					EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Information, "PlatformUser.CheckIsAdmin()");
				}

				// Marked done even after an error, so a failed lookup stays false for this
				// instance.
				_checkedqt = true;
			}
			return _isqt;
		}
		/// <summary>
		/// 重置用户密码
		/// </summary>
		/// <param name="newPWD">新密码</param>
		/// <returns>成败</returns>
		public bool ResetPassword(string newPWD)
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u = null;
			// The new password is hashed with the same MD5Encrypt call that CheckPassword applies
			// to input, so later checks compare hash with hash. An empty string is stored
			// unhashed.
			if (newPWD != string.Empty)
				newPWD = Security.MD5Encrypt(newPWD);

			try
			{
				u = dc.Users.SingleOrDefault(p => p.UserID == this.ID);

				if (u == null)
					return false;

				// Only PWD changes here. DataUpdate never writes this column.
				u.PWD = newPWD;
				dc.SubmitChanges();
			}
			catch
			{
				return false;
			}
			return true;

		}
		/// <summary>
		/// 得到用户签名
		/// </summary>
		public System.Drawing.Image GetSign()
		{
			// Reads the signature from the useridio column of the users row keyed by this ID.
			return DBControler.Default.GetImageField("useridio", "users", PlatformConfigs.Default.DbMain,
													 "userid", this.ID, 1024);
		}
		/// <summary>
		/// 清空用户签名
		/// </summary>
		public bool ClearSign()
		{
			// Sets the signature column to NULL for this user. The result is whatever ExecuteSQL
			// reports.
			string sql = "UPDATE Users SET UserIdio = null WHERE Userid = @id";
			PlatformDBExecuter pde = new PlatformDBExecuter(PlatformDataBases.PlatformUsersDb);
			pde.AddPara("@id", this.ID);
			return pde.ExecuteSQL(sql);
		}
		/// <summary>
		/// 保存用户签名
		/// </summary>
		public bool SaveSign(Image sign)
		{
			if (sign == null)
				return false;

			MemoryStream str = new MemoryStream();
			// The image is written in its original format, so GetSign receives the same encoding
			// back.
			sign.Save(str, sign.RawFormat);

			return DBControler.Default.UpdateBlobField(str, "useridio", "users", PlatformConfigs.Default.DbMain,
													   "userid", this.ID, 1024);
		}
		/// <summary>
		/// 得到用户完整ID：id.姓名
		/// </summary>
		public string GetFullID()
		{
			// Builds the "ID.Name" form that the parameterless GetUserArray also produces.
			return ID + "." + Name;
		}

		#region 文件操作

		/// <summary>
		/// 保存即时用户数据到文件
		/// </summary>
		public void SaveToFile()
		{
			// Writes the whole instance to the user data file through the DES serializer.
			// LoadFromFile reads the same file back.
			Serializer.SaveToDESFile<User>(this, FileName.File_UserData);
		}
		/// <summary>
		/// 从文件载入即时用户数据
		/// </summary>
		public static User LoadFromFile()
		{
			return Serializer.LoadFromDESFile<User>(FileName.File_UserData);
		}
		/// <summary>
		/// 删除即时用户数据文件
		/// </summary>
		public void DeleteUserDataFile()
		{
			try
			{
				// Errors such as a missing file or denied access are swallowed, so the call never
				// reports failure.
				System.IO.File.Delete(FileName.File_UserData);
			}
			catch
			{
			}
		}
		#endregion

		#region UserInfoOrdered 重载方法

		/// <summary>
		/// 填充DataTable
		/// </summary>
		/// <param name="table">要填充的DataTable</param>
		public override void FillDataTable(System.Data.DataTable table)
		{
			Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter ta = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter();
			ta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformUsersDb);

			try
			{
				ta.ClearBeforeFill = true;
				// The table must be a typed UsersDataTable. Any other type fails the cast inside
				// the try, and the error is logged.
				ta.Fill((Platform.Users.DataSet.DSPlatformUsers.UsersDataTable)table);
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformUser.FillDataTable()");
			}
		}
		/// <summary>
		/// 返回用户信息表
		/// </summary>
		/// <returns>用户信息表</returns>
		public override DataTable GetDataTable()
		{
			Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter ta = new Platform.Users.DataSet.DSPlatformUsersTableAdapters.UsersTableAdapter();
			ta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.PlatformUsersDb);

			try
			{
				// Returns a new table holding all rows. On error it returns an empty typed table
				// instead.
				return ta.GetData();
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "PlatformUser.GetDataTable()");
			}
			return new DSPlatformUsers.UsersDataTable();
		}
		/// <summary>
		/// 向数据库插入数据
		/// </summary>
		/// <returns>成功与否</returns>
		public override bool DataInsert()
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();
			try
			{
				// New rows start with an empty PWD. A password must be set through ResetPassword
				// before a non-empty password can pass CheckPassword.
				dc.Users.InsertOnSubmit(new Users
				{
					UserID = this.ID,
					UserName = this.Name,
					ListOrder = this.Order,
					DeptID = _did,
					AllowUse = _allowUse,
					OfficeTel = _tel,
					HomeTel = _home,
					Mobile = _mobile,
					OtherTel = _other,
					Email = _email,
					PWD = "",
					CompCode = CompCode
				});
				dc.SubmitChanges();
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Warning, "PlatformUser.InsertData()");
				return false;
			}
			return true;

		}
		/// <summary>
		/// 更新数据库数据
		/// </summary>
		/// <returns>成功与否</returns>
		public override bool DataUpdate()
		{
			DCUsersDataContext dc = DCUsersDataContext.GetContext();

			Users u;
			try
			{
				u = dc.Users.SingleOrDefault(p => p.UserID == this.ID);

				if (u == null)
					return false;

				u.UserName = this.Name;
				u.ListOrder = this.Order;
				u.DeptID = _did;
				u.AllowUse = _allowUse;
				u.OfficeTel = _tel;
				u.HomeTel = _home;
				u.Mobile = _mobile;
				u.OtherTel = _other;
				u.Email = _email;
				// The row is found by ID, which is never changed here. PWD is left as it was.
				u.CompCode = CompCode;
				dc.SubmitChanges();
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Warning, "PlatformUser.UpdateData()");
				return false;
			}
			return true;
		}
		/// <summary>
		/// 删除数据库数据
		/// </summary>
		/// <returns>成功与否</returns>
		public override bool DataDelete()
		{
			// Deletes by ID with a parameterised statement through PlatformDBExecuter, outside the
			// data context used elsewhere.
			string sql = "DELETE FROM Users WHERE UserID = @id";
			PlatformDBExecuter pde = new PlatformDBExecuter(PlatformDataBases.PlatformUsersDb);
			pde.AddPara("@id", this.ID);

			return pde.ExecuteSQL(sql);
		}
		#endregion

	}
}
