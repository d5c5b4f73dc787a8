/*
 * Declares the column kinds a grid column can take and an internal contract for loading rows from
 * a DataTable column chosen by name or index.
 */
using System.Drawing;
using System.Data ;
using System.Windows.Forms ;

using Platform.Common ;

namespace Platform.Components
{
	/// <summary>
	/// 列状态 成员列别表
	/// </summary>
	public enum DataGridViewColumnType
	{
		TextBox,
		CheckBox,
		
		Image,   
		Combo,   
		Link    
	};

	internal interface ILoadDataTableable
	{
		void LoadRows(DataTable table, string columnName);
		void LoadRows(DataTable table, int columnIndex);
		
	}
}
