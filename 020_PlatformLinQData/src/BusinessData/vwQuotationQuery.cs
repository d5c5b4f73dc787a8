/*
 * Maps one row of the dbo.vwQuotationQuery view to a LINQ to SQL entity. Each property binds to a
 * private field through the Storage name in its Column attribute, so LINQ to SQL fills the fields
 * directly when it reads rows. The setters run only when other code assigns values. No member
 * carries IsPrimaryKey and the setters raise no change events, so instances act as query results
 * rather than tracked records.
 */
using System;
using System.Data.Linq.Mapping;

namespace Platform.LinQData.BusinessData
{
	/// <summary>
	/// 报价单查询视图 vwQuotationQuery（只读，无主键），供 QuotationSearcher 查询报价单。
	/// </summary>
	[Table(Name="dbo.vwQuotationQuery")]
	public class vwQuotationQuery
	{
		/// <summary>
		/// Backs FileNum; the mapping declares it NOT NULL with CanBeNull=false, so rows read from
		/// the view are expected to carry a value.
		/// </summary>
		private string _FileNum;

		/// <summary>
		/// A plain, non-nullable DateTime, matching the NOT NULL FileTime column.
		/// </summary>
		private DateTime _FileTime;

		/// <summary>
		/// The VarChar fields from here through _Seller are nullable in the mapping and hold null
		/// when the view column is NULL.
		/// </summary>
		private string _Company;

		private string _LinkMan;

		private string _Tel;

		private string _Fax;

		private string _Mobile;

		private string _Email;

		private string _Seller;

		/// <summary>
		/// Both flags are non-nullable bool fields matched to Bit NOT NULL columns.
		/// </summary>
		private bool _IsOut;

		private bool _IsDone;

		/// <summary>
		/// LINQ to SQL uses this parameterless constructor to create each instance before it fills
		/// the fields.
		/// </summary>
		public vwQuotationQuery()
		{
		}
		
		/// <summary>
		/// 报价单号
		/// </summary>
		[Column(Storage="_FileNum", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string FileNum
		{
			get
			{
				return this._FileNum;
			}
			set
			{
				// Assigns only when the value differs; no notification follows, so the comparison
				// has no other effect.
				if ((this._FileNum != value))
				{
					this._FileNum = value;
				}
			}
		}
		
		/// <summary>
		/// 报价日期
		/// </summary>
		[Column(Storage="_FileTime", DbType="DateTime NOT NULL")]
		public DateTime FileTime
		{
			get
			{
				return this._FileTime;
			}
			set
			{
				if ((this._FileTime != value))
				{
					this._FileTime = value;
				}
			}
		}
		
		/// <summary>
		/// 单位名称
		/// </summary>
		[Column(Storage="_Company", DbType="VarChar(200)")]
		public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				if ((this._Company != value))
				{
					this._Company = value;
				}
			}
		}
		
		/// <summary>
		/// 联系人
		/// </summary>
		[Column(Storage="_LinkMan", DbType="VarChar(100)")]
		public string LinkMan
		{
			get
			{
				return this._LinkMan;
			}
			set
			{
				if ((this._LinkMan != value))
				{
					this._LinkMan = value;
				}
			}
		}
		
		/// <summary>
		/// 电话
		/// </summary>
		[Column(Storage="_Tel", DbType="VarChar(100)")]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this._Tel = value;
				}
			}
		}
		
		/// <summary>
		/// 传真
		/// </summary>
		[Column(Storage="_Fax", DbType="VarChar(100)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this._Fax = value;
				}
			}
		}
		
		/// <summary>
		/// 手机
		/// </summary>
		[Column(Storage="_Mobile", DbType="VarChar(100)")]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this._Mobile = value;
				}
			}
		}
		
		/// <summary>
		/// 电子邮件
		/// </summary>
		[Column(Storage="_Email", DbType="VarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		/// <summary>
		/// 报价人（Quotation.Reporter）
		/// </summary>
		[Column(Storage="_Seller", DbType="VarChar(100)")]
		public string Seller
		{
			get
			{
				return this._Seller;
			}
			set
			{
				if ((this._Seller != value))
				{
					this._Seller = value;
				}
			}
		}
		
		/// <summary>
		/// 是否外部报价
		/// </summary>
		[Column(Storage="_IsOut", DbType="Bit NOT NULL")]
		public bool IsOut
		{
			get
			{
				return this._IsOut;
			}
			set
			{
				if ((this._IsOut != value))
				{
					this._IsOut = value;
				}
			}
		}
		
		/// <summary>
		/// 完成状态
		/// </summary>
		[Column(Storage="_IsDone", DbType="Bit NOT NULL")]
		public bool IsDone
		{
			get
			{
				return this._IsDone;
			}
			set
			{
				if ((this._IsDone != value))
				{
					this._IsDone = value;
				}
			}
		}
	}
}
