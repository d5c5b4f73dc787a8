/*
 * Abstract base for ordered objects that hold a list of users and can add or remove users as
 * children. Subclasses fill the list from a typed Users table through SetUserList and implement
 * the typed AddChild and RemoveChild. The untyped IAddChildable calls are forwarded to those typed
 * methods.
 */
using System.Collections.Generic;
using Platform.Common;
using Platform.Users.DataSet;

namespace Platform.Users
{
	/// <summary>
	/// 用户信息集合基类
	/// </summary>
	public abstract class UserCollection : UserOrderedObject, IAddChildable
	{
		/// <summary>
		/// Both constructors create this list, so GetUserList never returns null. It returns the
		/// live list itself.
		/// </summary>
		private List<User> _list;
		/// <summary>
		/// 增加一个下属，由子类实现
		/// </summary>
		/// <param name="child">下属</param>
		/// <returns>成功与否</returns>
		public abstract bool AddChild(User child);
		/// <summary>
		/// 删除一个下属，由子类实现
		/// </summary>
		/// <param name="child">下属</param>
		/// <returns>成功与否</returns>
		public abstract bool RemoveChild(User child);
		/// <summary>
		/// 构造函数
		/// </summary>
		public UserCollection()
		{
			_list = new List<User>();
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="id">ID</param>
		public UserCollection(string id)
			: base(id)
		{
			_list = new List<User>();
		}
		/// <summary>
		/// 得到用户信息列表
		/// </summary>
		/// <returns>用户信息列表</returns>
		public virtual List<User> GetUserList()
		{
			return _list;
		}
		/// <summary>
		/// 设定用户信息列表
		/// </summary>
		/// <param name="table">DSPlatformUsers.UsersDataTable</param>
		protected void SetUserList(DSPlatformUsers.UsersDataTable table)
		{
			if (table != null)
			{
				// A null table leaves the list unchanged; otherwise the list is rebuilt. Only the
				// ID, name, department, order and enabled flag are copied, so the phone, email and
				// company fields stay unset. Each new User() also clears User's cached current
				// user.
				_list.Clear();
				foreach (DSPlatformUsers.UsersRow drow in table)
				{
					_list.Add(new User
					{
						ID = drow.UserID,
						Name = drow.UserName,
						DepartmentID = drow.DeptID,
						Order = drow.ListOrder,
						AllowUse = drow.AllowUse
					});

				}
			}
		}
		/// <summary>
		/// 用于检查机构类型和用户ID的正确性
		/// </summary>
		/// <param name="child">用户ID</param>
		/// <returns>正确或否</returns>
		protected bool CheckIDs(User child)
		{
			// Both this collection's ID and the child's ID must be non-empty, as judged by
			// EmptyChecker.
			if (EmptyChecker.IsStringEmpty(ID))
				return false;
			if (EmptyChecker.IsStringEmpty(child.ID))
				return false;

			return true;

		}

		#region IAddChildable 成员
		/// <summary>
		/// 增加下级
		/// </summary>
		/// <param name="child">内容</param>
		/// <returns>成功或否</returns>
		bool IAddChildable.AddChild(object child)
		{
			// Arguments that are not User, including null, are rejected with false.
			if (child is User)
			{
				return this.AddChild((User)child);
			}
			else
				return false;
		}
		/// <summary>
		/// 删除下级
		/// </summary>
		/// <param name="child">内容</param>
		/// <returns>成功或否</returns>
		bool IAddChildable.RemoveChild(object child)
		{
			if (child is User)
			{
				return this.RemoveChild((User)child);
			}
			else
				return false;
		}

		#endregion
	}
}
