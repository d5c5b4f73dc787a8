namespace Platform.Users
{
	/// <summary>
	/// 用户表的填充模式：按部门、角色、职位或组
	/// </summary>
	public enum UserTableFillMode
	{
		Department,
		Group,
		Job,
		Team
	}
}
