/*
 * Maps tables of the EMS database to LINQ to SQL entity classes: the eCQS upload log, the catalog,
 * the sample-name-to-catalog mapping, orders and samples. GetContext opens a context on the
 * platform's EMS connection, and its Table properties are the query roots for those classes.
 * Column attributes carry each column's SQL type, key and nullability, which LINQ to SQL uses when
 * it reads and writes rows. T_ECQS_Upload_Log gets its PurposeName default in OnCreated, which
 * runs for every new instance.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Platform.Data;

namespace Platform.ECQS
{
    /// <summary>
    /// eCQS 上传数据源：上传记录、目录、样品目录对照、订单与样品
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "EMS")]
    public class DCECQSDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static, so every context created by GetContext shares one mapping source instead of
        /// building its own.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// 返回一个DC数据对象（V_ECQS 所在的数据库）
        /// </summary>
        public static DCECQSDataContext GetContext()
        {
            // Each call returns a new context on a fresh connection from PlatformDBExecuter. The
            // caller owns the context and its lifetime.
            return new DCECQSDataContext((IDbConnection)PlatformDBExecuter.GetConnection(PlatformDataBases.EMS));
        }

        public DCECQSDataContext(IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Nothing is read here; a query runs only when the returned table is enumerated.
        /// </summary>
        public System.Data.Linq.Table<T_ECQS_Upload_Log> T_ECQS_Upload_Log
        {
            get { return this.GetTable<T_ECQS_Upload_Log>(); }
        }

        public System.Data.Linq.Table<T_ECQS_Test_Catalog> T_ECQS_Test_Catalog
        {
            get { return this.GetTable<T_ECQS_Test_Catalog>(); }
        }

        public System.Data.Linq.Table<T_ECQS_Catalog> T_ECQS_Catalog
        {
            get { return this.GetTable<T_ECQS_Catalog>(); }
        }

        public System.Data.Linq.Table<TForm> TForm
        {
            get { return this.GetTable<TForm>(); }
        }

        public System.Data.Linq.Table<TApparatus> TApparatus
        {
            get { return this.GetTable<TApparatus>(); }
        }
    }

    /// <summary>
    /// eCQS 目录：代码、目录名称、分类名称（"目录-分类"）
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.T_ECQS_Catalog")]
    public class T_ECQS_Catalog
    {
        /// <summary>
        /// Code is the primary key. CatalogCode in T_ECQS_Test_Catalog and in the V_ECQS rows has
        /// the same VarChar(10) width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Code { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50)")]
        public string CatalogName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(100)")]
        public string ClassName { get; set; }
    }

    /// <summary>
    /// 样品名称与 eCQS 目录的对照（手工归类时记下）
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.T_ECQS_Test_Catalog")]
    public class T_ECQS_Test_Catalog
    {
        /// <summary>
        /// The database assigns ID on insert, and AutoSync.OnInsert copies it back into the object
        /// after SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        /// <summary>
        /// The sample name the mapping is recorded for, up to 300 characters and NOT NULL in the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(300) NOT NULL", CanBeNull = false)]
        public string AppaName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(10)")]
        public string CatalogCode { get; set; }

        /// <summary>
        /// A non-nullable int, so a new object sends 0 unless the level is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL")]
        public int CatalogLevel { get; set; }

        /// <summary>
        /// Same names and widths as the columns in T_ECQS_Catalog, so a catalog's text can be
        /// stored next to its code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50)")]
        public string CatalogName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(100)")]
        public string ClassName { get; set; }
    }

    /// <summary>
    /// 订单（只读：上传时取委托单位等信息）
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TForm")]
    public class TForm
    {
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FormNo { get; set; }

        /// <summary>
        /// All text columns of this table are NOT NULL in the database, while the C# strings can
        /// still hold null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string CompanyName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string CertCompanyName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string CertCompanyAddress { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string LinkName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Mobile { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string PurposeName { get; set; }
    }

    /// <summary>
    /// 证书依据（名称）
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TCertAccording")]
    public class TCertAccording
    {
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL")]
        public int BaseID { get; set; }

        /// <summary>
        /// The only nullable column here, up to 400 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(400)")]
        public string Name { get; set; }
    }

    public partial class T_ECQS_Upload_Log
    {
        /// <summary>
        /// PurposeName is NOT NULL: a new log starts with an empty one (AutoDeal, ManualDeal and SetNotToUpload set none).
        /// </summary>
        partial void OnCreated()
        {
            // This writes the backing field directly, which skips the PurposeName setter and
            // anything the setter raises.
            this._PurposeName = "";
        }
    }
}
