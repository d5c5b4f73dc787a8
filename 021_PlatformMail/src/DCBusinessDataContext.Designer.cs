namespace Platform.Mail
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using Platform.Common;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "DGBusiness")]
    public class DCBusinessDataContext : System.Data.Linq.DataContext
    {

        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public static DCBusinessDataContext GetContext()
        {
            return new DCBusinessDataContext(PlatformConfigs.Default.ConnectionStringDbMain);

        }
        #region 扩展方法

        public DCBusinessDataContext()
            : base(global::Platform.Mail.Properties.Settings.Default.DGBusinessConnectionString, mappingSource)
        {
        }

        public DCBusinessDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public DCBusinessDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public DCBusinessDataContext(string connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public DCBusinessDataContext(System.Data.IDbConnection connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }
        #endregion
        #region 自定义代码

        #region  TMLinkman 联系人信息 2011-1-17

        public System.Data.Linq.Table<TMLinkman> TMLinkman
        {
            get
            {
                return this.GetTable<TMLinkman>();
            }
        }
        #endregion

        #region  TMMail 模版邮件内容 2011-1-17

        public System.Data.Linq.Table<TMMail> TMMail
        {
            get
            {
                return this.GetTable<TMMail>();
            }
        }
        #endregion

        #region  TMOutBox 邮件服务器信息 2011-1-17

        public System.Data.Linq.Table<TMOutBox> TMOutBox
        {
            get
            {
                return this.GetTable<TMOutBox>();
            }
        }
        #endregion

        #region  TMAttachment  2011-1-17

        public System.Data.Linq.Table<TMAttachment> TMAttachment
        {
            get
            {
                return this.GetTable<TMAttachment>();
            }
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
