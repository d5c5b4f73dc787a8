/*
 * Exposes an Entity Framework ObjectContext over four entity sets: group query-allow rows, group
 * query-extend rows, user query-allow rows and user departments. Each set property builds its
 * ObjectSet on first access and caches it in a backing field, so later reads return the same
 * instance. The AddTo methods only queue a new entity for insertion under the named set. Nothing
 * is written to the database until SaveChanges is called on the context. Every constructor passes
 * "PublicEntities" as the default entity container name, which the set names are resolved against.
 */
namespace Platform.InfoRight
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public partial class PublicEntities : ObjectContext
    {
        #region 构造函数
    
        /// <summary>
        /// Resolves the connection string named PublicEntities from the application configuration
        /// file.
        /// </summary>
        public PublicEntities()
            : base("name=PublicEntities", "PublicEntities")
        {
        }
    
        /// <summary>
        /// Takes a complete entity connection string, one that holds metadata, provider and
        /// provider connection string, as the controller builds it.
        /// </summary>
        public PublicEntities(string connectionString)
            : base(connectionString, "PublicEntities")
        {
        }
    
        /// <summary>
        /// Builds the context over a caller-supplied EntityConnection instead of a connection
        /// string.
        /// </summary>
        public PublicEntities(EntityConnection connection)
            : base(connection, "PublicEntities")
        {
        }

        #endregion

        #region ObjectSet 属性
    
        /// <summary>
        /// Null until the first read of MDGroupQueryAllows; the same caching pattern is used for
        /// the other three sets.
        /// </summary>
        private ObjectSet<MDGroupQueryAllow> _MDGroupQueryAllows;
        public ObjectSet<MDGroupQueryAllow> MDGroupQueryAllows
        {
            get
            {
                if ((_MDGroupQueryAllows == null))
                {
                    // The string must match an entity set name in the model's container;
                    // CreateObjectSet throws if it does not.
                    _MDGroupQueryAllows = base.CreateObjectSet<MDGroupQueryAllow>("MDGroupQueryAllows");
                }
                return _MDGroupQueryAllows;
            }
        }
    
        private ObjectSet<MDGroupQueryExtend> _MDGroupQueryExtends;
        public ObjectSet<MDGroupQueryExtend> MDGroupQueryExtends
        {
            get
            {
                if ((_MDGroupQueryExtends == null))
                {
                    _MDGroupQueryExtends = base.CreateObjectSet<MDGroupQueryExtend>("MDGroupQueryExtends");
                }
                return _MDGroupQueryExtends;
            }
        }
    
        private ObjectSet<MDUserQueryAllow> _MDUserQueryAllows;
        public ObjectSet<MDUserQueryAllow> MDUserQueryAllows
        {
            get
            {
                if ((_MDUserQueryAllows == null))
                {
                    _MDUserQueryAllows = base.CreateObjectSet<MDUserQueryAllow>("MDUserQueryAllows");
                }
                return _MDUserQueryAllows;
            }
        }
    
        private ObjectSet<MDUserDepartment> _MDUserDepartments;
        public ObjectSet<MDUserDepartment> MDUserDepartments
        {
            get
            {
                if ((_MDUserDepartments == null))
                {
                    _MDUserDepartments = base.CreateObjectSet<MDUserDepartment>("MDUserDepartments");
                }
                return _MDUserDepartments;
            }
        }

        #endregion

        #region AddTo 方法
    
        /// <summary>
        /// 对 MDGroupQueryAllows EntitySet 的弱类型化包装器
        /// </summary>
        public void AddToMDGroupQueryAllows(MDGroupQueryAllow mDGroupQueryAllow)
        {
            // AddObject marks the entity as Added in the state manager; the insert happens only on
            // the next SaveChanges.
            base.AddObject("MDGroupQueryAllows", mDGroupQueryAllow);
        }
    
        /// <summary>
        /// 对 MDGroupQueryExtends EntitySet 的弱类型化包装器
        /// </summary>
        public void AddToMDGroupQueryExtends(MDGroupQueryExtend mDGroupQueryExtend)
        {
            base.AddObject("MDGroupQueryExtends", mDGroupQueryExtend);
        }
    
        /// <summary>
        /// 对 MDUserQueryAllows EntitySet 的弱类型化包装器
        /// </summary>
        public void AddToMDUserQueryAllows(MDUserQueryAllow mDUserQueryAllow)
        {
            base.AddObject("MDUserQueryAllows", mDUserQueryAllow);
        }
    
        /// <summary>
        /// 对 MDUserDepartments EntitySet 的弱类型化包装器
        /// </summary>
        public void AddToMDUserDepartments(MDUserDepartment mDUserDepartment)
        {
            base.AddObject("MDUserDepartments", mDUserDepartment);
        }

        #endregion

    }
}
