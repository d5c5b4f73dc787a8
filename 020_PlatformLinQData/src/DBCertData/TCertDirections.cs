/*
 * Maps rows of dbo.TCertDirections for LINQ to SQL and reads the whole table through GetList. Each
 * row holds a certificate type, a nullable authorization flag and two direction texts, each with
 * an English counterpart. The properties only wrap their fields and raise no change notification,
 * and GetList opens its own data context on each call.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Platform.LinQData.DBCertData
{
	[Table(Name="dbo.TCertDirections")]
	public partial class TCertDirections
	{
		
		private int _ID;
		
		private string _CertType;
		
		/// <summary>
		/// Nullable, so a NULL in the Bit column reads back as null, distinct from false.
		/// </summary>
		private System.Nullable<bool> _IsAuthorization;
		
		private string _Directions1;

		private string _Directions1En;
		
		private string _Directions2;

		private string _Directions2En;
		
		public TCertDirections()
		{
		}
		
		/// <summary>
		/// The database identity fills this value, and AutoSync.Always makes LINQ to SQL read it
		/// back after both inserts and updates.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[Column(Storage="_CertType", DbType="VarChar(20)")]
		public string CertType
		{
			get
			{
				return this._CertType;
			}
			set
			{
				if ((this._CertType != value))
				{
					this._CertType = value;
				}
			}
		}
		
		[Column(Storage="_IsAuthorization", DbType="Bit")]
		public System.Nullable<bool> IsAuthorization
		{
			get
			{
				return this._IsAuthorization;
			}
			set
			{
				if ((this._IsAuthorization != value))
				{
					this._IsAuthorization = value;
				}
			}
		}
		
		[Column(Storage="_Directions1", DbType="VarChar(500)")]
		public string Directions1
		{
			get
			{
				return this._Directions1;
			}
			set
			{
				if ((this._Directions1 != value))
				{
					this._Directions1 = value;
				}
			}
		}

		[Column(Storage = "_Directions1En", DbType = "VarChar(500)")]
		public string Directions1En
		{
			get
			{
				return this._Directions1En;
			}
			set
			{
				if ((this._Directions1En != value))
				{
					this._Directions1En = value;
				}
			}
		}

		[Column(Storage="_Directions2", DbType="VarChar(200)")]
		public string Directions2
		{
			get
			{
				return this._Directions2;
			}
			set
			{
				if ((this._Directions2 != value))
				{
					this._Directions2 = value;
				}
			}
		}

		[Column(Storage = "_Directions2En", DbType = "VarChar(200)")]
		public string Directions2En
		{
			get
			{
				return this._Directions2En;
			}
			set
			{
				if ((this._Directions2En != value))
				{
					this._Directions2En = value;
				}
			}
		}



		/// <summary>
		/// Returns every row, or null when the query throws, so callers must check for null and not
		/// expect an empty list.
		/// </summary>
		public static List<TCertDirections> GetList()
		{
			try
			{
				using (dcCertDataContext db = dcCertDataContext.GetContext())
				{
					// ToList runs the query inside the using block; a deferred query returned from
					// here would run only after the context was disposed.
					return db.TCertDirections.ToList();
				}
			}
			catch(Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TCertDirections.GetList");

			}
			return null;
		}
	}

}
