/*
 * Holds shared prompt strings for delete confirmation and row-selection errors; the fields are
 * public and writable.
 */
namespace Platform.Components.WinFormControl
{
	/// <summary>
	/// CGlobal 的摘要说明。
	/// </summary>
	public static class CGlobal
	{
		public static string alertDeleteConfirm="您确定要删除所选中的项目吗？";
		public static string alertNoneRowSelected="请先选定所要进行操作的行！";
		public static string alertNotOneRowSelected="无法对多行进行操作，请先选定所要进行操作的一行！";
	
	}
}
