/*
 * Provides the LINQ to SQL data context for the DBPublic database and exposes the Institutes,
 * InstituteGroups, InstituteDepartments and Softs tables that the entity classes read and write. A
 * context comes either from GetContext, which wraps the connection returned by PlatformDBExecuter,
 * or from the parameterless constructor, which uses the DBPublicConnectionString setting.
 */
namespace Platform.Manage
{
    using Platform.Data;
    using Platform.Manage.Properties;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Database(Name="DBPublic")]
    public class DCPublicDataContext : DataContext
    {
        /// <summary>
        /// Constructors that are not given their own mapping source share this one attribute-based
        /// source, so the Table and Column attributes on the entity classes define the mapping.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// The entity Insert, Update and Delete methods call this and dispose the returned context
        /// themselves.
        /// </summary>
        public static DCPublicDataContext GetContext()
        {
            return new DCPublicDataContext(PlatformDBExecuter.GetConnection(PlatformDataBases.DBPublic));
        }

        /// <summary>
        /// The entity query methods use this constructor, so reads and writes can reach the
        /// database through different connection sources.
        /// </summary>
        public DCPublicDataContext() : base(Settings.Default.DBPublicConnectionString, mappingSource)
        {
        }

        public DCPublicDataContext(string connection) : base(connection, mappingSource)
        {
        }

        public DCPublicDataContext(IDbConnection connection) : base(connection, mappingSource)
        {
        }

        public DCPublicDataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public DCPublicDataContext(IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public Table<Institutes> Institutes
        {
            get
            {
                return base.GetTable<Institutes>();
            }
        }

        public Table<InstituteGroups> InstituteGroups
        {
            get
            {
                return base.GetTable<InstituteGroups>();
            }
        }

        public Table<InstituteDepartments> InstituteDepartments
        {
            get
            {
                return base.GetTable<InstituteDepartments>();
            }
        }

        public Table<Softs> Softs
        {
            get
            {
                return base.GetTable<Softs>();
            }
        }
    }
}
