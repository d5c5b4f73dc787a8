/*
 * LINQ to SQL fills each V_User_Sign object with one row of the view dbo.V_User_Sign, writing
 * straight into the private fields named as Storage in the column attributes, so the setters are
 * bypassed on load.
 */
namespace Platform.Users
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// 视图：每个有图章的用户在 SignSN 1-9 上各有一行，没有该编号的图章时取 1 号图章。
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.V_User_Sign")]
	public class V_User_Sign
	{
		
		private string _UserName;
		
		/// <summary>
		/// Holds the TinyInt NOT NULL column, so it is never null and ranges 0 to 255.
		/// </summary>
		private byte _SignSN;
		
		private System.Data.Linq.Binary _Sign;
		
		public V_User_Sign()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(20)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignSN", DbType="TinyInt NOT NULL")]
		public byte SignSN
		{
			get
			{
				return this._SignSN;
			}
			set
			{
				if ((this._SignSN != value))
				{
					this._SignSN = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Image column out of optimistic concurrency comparisons.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sign", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Sign
		{
			get
			{
				return this._Sign;
			}
			set
			{
				if ((this._Sign != value))
				{
					this._Sign = value;
				}
			}
		}
		
	}
}
