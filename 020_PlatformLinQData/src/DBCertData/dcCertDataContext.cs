/*
 * LINQ to SQL data context for the DBCert database, with one Table<T> accessor for each mapped
 * entity class. GetContext is the shortcut used elsewhere: it builds a new context from the
 * configured main connection string each time it is called, and the caller owns it and must
 * dispose it. Every constructor shares one static attribute mapping source and then calls the
 * OnCreated hook.
 */
#pragma warning disable 1591

namespace Platform.LinQData.DBCertData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using Platform.EventLog;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DBCert")]
	public partial class dcCertDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Each call creates a separate context with its own connection and change tracking.
		/// Entities loaded through one context are not tracked by another.
		/// </summary>
		public static dcCertDataContext GetContext()
		{
			return new dcCertDataContext(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
		}

		/// <summary>
		/// Static, so every instance reuses one mapping built from the entity attributes instead of
		/// building its own.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region 可扩展性方法定义
		/// <summary>
		/// This is a partial method. If no other part of the class implements it, the calls to it
		/// are removed when the code is compiled.
		/// </summary>
		partial void OnCreated();
    #endregion
    
		/// <summary>
		/// Uses the same configured connection string as GetContext.
		/// </summary>
		public dcCertDataContext() : 
				base(global::Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain, mappingSource)
		{
			OnCreated();
		}
		
		public dcCertDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public dcCertDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// These overloads let the caller supply a different mapping source in place of the shared
		/// static one.
		/// </summary>
		public dcCertDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public dcCertDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns the table for the entity type. Queries against it run only when they
		/// are enumerated.
		/// </summary>
		public System.Data.Linq.Table<TCertDatumOle> TCertDatumOle
		{
			get
			{
				return this.GetTable<TCertDatumOle>();
			}
		}
		
		public System.Data.Linq.Table<TCertEquipment> TCertEquipment
		{
			get
			{
				return this.GetTable<TCertEquipment>();
			}
		}
		
		public System.Data.Linq.Table<TCertAccording> TCertAccording
		{
			get
			{
				return this.GetTable<TCertAccording>();
			}
		}
		
		public System.Data.Linq.Table<TModelAccording> TModelAccording
		{
			get
			{
				return this.GetTable<TModelAccording>();
			}
		}
		
		public System.Data.Linq.Table<TModelDatumOle> TModelDatumOle
		{
			get
			{
				return this.GetTable<TModelDatumOle>();
			}
		}
		
		public System.Data.Linq.Table<TModelEquipment> TModelEquipment
		{
			get
			{
				return this.GetTable<TModelEquipment>();
			}
		}
		
		public System.Data.Linq.Table<TModel> TModel
		{
			get
			{
				return this.GetTable<TModel>();
			}
		}
		
		public System.Data.Linq.Table<TCertPostil> TCertPostil
		{
			get
			{
				return this.GetTable<TCertPostil>();
			}
		}
		
		public System.Data.Linq.Table<Systime> Systime
		{
			get
			{
				return this.GetTable<Systime>();
			}
		}
		
		public System.Data.Linq.Table<TCertPDF> TCertPDF
		{
			get
			{
				return this.GetTable<TCertPDF>();
			}
		}
		
		public System.Data.Linq.Table<TCertPDFHistory> TCertPDFHistory
		{
			get
			{
				return this.GetTable<TCertPDFHistory>();
			}
		}
		
		public System.Data.Linq.Table<TCertHead> TCertHead
		{
			get
			{
				return this.GetTable<TCertHead>();
			}
		}
		
		public System.Data.Linq.Table<TCertDirections> TCertDirections
		{
			get
			{
				return this.GetTable<TCertDirections>();
			}
		}
		
		public System.Data.Linq.Table<TCertDetail> TCertDetail
		{
			get
			{
				return this.GetTable<TCertDetail>();
			}
		}
	}
}
#pragma warning restore 1591
