/*
 * Declares the LINQ to SQL context for the business tables and one view in the main database.
 * Every instance shares one static attribute-based mapping source unless a caller supplies its
 * own, and the parameterless constructor and GetContext both connect with the configured main
 * connection string. Each table property returns a query root over one entity type.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Common;
using Platform.Common;
using Platform.EventLog;
using Platform.LinQData;

namespace Platform.LinQData.BusinessData
{
	[Database(Name="DBBusiness")]
	public class dcBusinessDataContext : System.Data.Linq.DataContext
	{
        /// <summary>
        /// Static so every context reuses one mapping built from the entity attributes instead of
        /// rebuilding the metadata per instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Equivalent to the parameterless constructor; both use ConnectionStringDbMain.
        /// </summary>
        public static dcBusinessDataContext GetContext()
        {
            return new dcBusinessDataContext(PlatformConfigs.Default.ConnectionStringDbMain);
        }

        public dcBusinessDataContext() :
            base(PlatformConfigs.Default.ConnectionStringDbMain, mappingSource)
        {
        }

        public dcBusinessDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public dcBusinessDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// These overloads let a caller replace the shared attribute mapping with another
        /// MappingSource.
        /// </summary>
        public dcBusinessDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public dcBusinessDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable is called on every access; queries on the returned table are deferred until
        /// enumerated, and changes are tracked by this context until SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<TProvince> TProvince
        {
            get
            {
                return this.GetTable<TProvince>();
            }
        }

        public System.Data.Linq.Table<TCity> TCity
        {
            get
            {
                return this.GetTable<TCity>();
            }
        }

        public System.Data.Linq.Table<TTown> TTown
        {
            get
            {
                return this.GetTable<TTown>();
            }
        }

        public System.Data.Linq.Table<TCompany> TCompany
        {
            get
            {
                return this.GetTable<TCompany>();
            }
        }

        public System.Data.Linq.Table<TLinkman> TLinkman
        {
            get
            {
                return this.GetTable<TLinkman>();
            }
        }

        public System.Data.Linq.Table<ApparatusStandar> ApparatusStandar
        {
            get
            {
                return this.GetTable<ApparatusStandar>();
            }
        }

        public System.Data.Linq.Table<Quotation> Quotation
        {
            get
            {
                return this.GetTable<Quotation>();
            }
        }

        public System.Data.Linq.Table<Apparatus> Apparatus
        {
            get
            {
                return this.GetTable<Apparatus>();
            }
        }

        /// <summary>
        /// vwQuotationQuery is exposed like a table, but its name suggests a view, so inserts or
        /// updates through it depend on what the database permits.
        /// </summary>
        public System.Data.Linq.Table<vwQuotationQuery> vwQuotationQuery
        {
            get
            {
                return this.GetTable<vwQuotationQuery>();
            }
        }
	}
}
