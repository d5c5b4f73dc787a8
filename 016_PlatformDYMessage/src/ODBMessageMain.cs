/*
 * Maps the SMSPar and SMSDetail tables to classes for LINQ to SQL and exposes both through
 * DCMessageDataContext. The context reads its mapping from the Table and Column attributes on
 * those classes, through one shared AttributeMappingSource. Each entity keeps its values in
 * private fields. It raises PropertyChanging before a real change and PropertyChanged after it,
 * and the context uses these to learn which columns to send at SubmitChanges. Both ID columns are
 * identity keys that the database fills in on insert.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Platform.DYMessage
{
    /// <summary>
    /// DCMessageDataContext 数据源
    /// </summary>
    [Database(Name = "DBPublic")]
    public class DCMessageDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// One mapping source instance is shared by every context built with the constructors that
        /// take no mapping source, so all of them use the same attribute-based model.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        /// <summary>
        /// The entity classes get their contexts here. Each call returns a new context on the
        /// connection PlatformDBExecuter gives for PlatformDataBases.CustomDB, and the caller owns
        /// that context alone.
        /// </summary>
        public static DCMessageDataContext GetContext()
        {
            return new DCMessageDataContext(Platform.Data.PlatformDBExecuter.GetConnection(Platform.Data.PlatformDataBases.CustomDB));
        }
        /// <summary>
        /// DataContext treats a string argument as a connection string or a database file path.
        /// </summary>
        public DCMessageDataContext(string connection) :
                base(connection, mappingSource)
        {
        }
        public DCMessageDataContext(IDbConnection connection) :
                base(connection, mappingSource)
        {
        }
        /// <summary>
        /// These overloads let a caller supply a different mapping source, such as an
        /// XmlMappingSource, in place of the attributes.
        /// </summary>
        public DCMessageDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }
        public DCMessageDataContext(IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }
        /// <summary>
        /// GetTable returns the context's table for the mapped type. Queries built on it run only
        /// when they are enumerated or materialized, for example by SingleOrDefault.
        /// </summary>
        public System.Data.Linq.Table<SMSPar> SMSPar
        {
            get
            {
                return this.GetTable<SMSPar>();
            }
        }
        /// <summary>
        /// Exposes the per-message records that MMessageInfo reads and writes, built the same way
        /// as SMSPar.
        /// </summary>
        public System.Data.Linq.Table<SMSDetail> SMSDetail
        {
            get
            {
                return this.GetTable<SMSDetail>();
            }
        }
    }

    /// <summary>
    /// Holds one row per set of gateway settings; MMessagePar copies its three string properties to
    /// and from this class.
    /// </summary>
    [Table(Name = "dbo.SMSPar")]
    public class SMSPar : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _ID;

        private string _SMSUrl;

        private string _SMSAppkey;

        private string _SMSSecret;

        /// <summary>
        /// One empty-name args object is reused for every PropertyChanging, since the name is not
        /// passed there; this avoids an allocation per change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        public SMSPar()
        {
        }

        /// <summary>
        /// With IsDbGenerated and AutoSync.OnInsert, the value is not sent on insert and is read
        /// back after SubmitChanges, so a new SMSPar gets its ID only then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning an equal value raises no events, so the context does not mark the
                // column as changed.
                if ((this._ID != value))
                {
                    // Changing is raised before the field is overwritten, so the change tracker
                    // can still see the old value when it builds the update.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The setter does not check length; the VarChar(200) limit is enforced only by the
        /// database when the change is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSUrl", DbType = "VarChar(200)")]
        public string SMSUrl
        {
            get
            {
                return this._SMSUrl;
            }
            set
            {
                if ((this._SMSUrl != value))
                {
                    this.SendPropertyChanging();
                    this._SMSUrl = value;
                    this.SendPropertyChanged("SMSUrl");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSAppkey", DbType = "VarChar(200)")]
        public string SMSAppkey
        {
            get
            {
                return this._SMSAppkey;
            }
            set
            {
                if ((this._SMSAppkey != value))
                {
                    this.SendPropertyChanging();
                    this._SMSAppkey = value;
                    this.SendPropertyChanged("SMSAppkey");
                }
            }
        }

        /// <summary>
        /// The same 200-character column limit applies here as for the other two text columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSSecret", DbType = "VarChar(200)")]
        public string SMSSecret
        {
            get
            {
                return this._SMSSecret;
            }
            set
            {
                if ((this._SMSSecret != value))
                {
                    this.SendPropertyChanging();
                    this._SMSSecret = value;
                    this.SendPropertyChanged("SMSSecret");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is virtual so a subclass can hook change notification; with no subscribers the
        /// event is null and nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is built per call because it carries the property name, unlike the
        /// shared changing args.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds one row per send attempt; MMessageInfo.SendMessage fills it from the request values,
    /// the outcome and the raw response.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SMSDetail")]
    public class SMSDetail : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _ID;

        private string _SMSExtend;

        private string _SMSType;

        private string _SMSFeeSign;

        private string _SMSParam;

        private string _SMSNum;

        private string _SMSTemplate;

        private string _SMSState;

        private string _SMSErrorCode;

        private string _SMSDemo;

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        public SMSDetail()
        {
        }

        /// <summary>
        /// Follows the same identity-key rules as SMSPar.ID: the value is filled in by the database
        /// and is known only after SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSExtend", DbType = "VarChar(50)")]
        public string SMSExtend
        {
            get
            {
                return this._SMSExtend;
            }
            set
            {
                if ((this._SMSExtend != value))
                {
                    this.SendPropertyChanging();
                    this._SMSExtend = value;
                    this.SendPropertyChanged("SMSExtend");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSType", DbType = "VarChar(50)")]
        public string SMSType
        {
            get
            {
                return this._SMSType;
            }
            set
            {
                if ((this._SMSType != value))
                {
                    this.SendPropertyChanging();
                    this._SMSType = value;
                    this.SendPropertyChanged("SMSType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSFeeSign", DbType = "VarChar(50)")]
        public string SMSFeeSign
        {
            get
            {
                return this._SMSFeeSign;
            }
            set
            {
                if ((this._SMSFeeSign != value))
                {
                    this.SendPropertyChanging();
                    this._SMSFeeSign = value;
                    this.SendPropertyChanged("SMSFeeSign");
                }
            }
        }

        /// <summary>
        /// Holds the template variables as the JSON text built by SendMessage, up to 200
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSParam", DbType = "VarChar(200)")]
        public string SMSParam
        {
            get
            {
                return this._SMSParam;
            }
            set
            {
                if ((this._SMSParam != value))
                {
                    this.SendPropertyChanging();
                    this._SMSParam = value;
                    this.SendPropertyChanged("SMSParam");
                }
            }
        }

        /// <summary>
        /// Holds the recipient number exactly as it was passed to the request's RecNum, up to 50
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSNum", DbType = "VarChar(50)")]
        public string SMSNum
        {
            get
            {
                return this._SMSNum;
            }
            set
            {
                if ((this._SMSNum != value))
                {
                    this.SendPropertyChanging();
                    this._SMSNum = value;
                    this.SendPropertyChanged("SMSNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSTemplate", DbType = "VarChar(50)")]
        public string SMSTemplate
        {
            get
            {
                return this._SMSTemplate;
            }
            set
            {
                if ((this._SMSTemplate != value))
                {
                    this.SendPropertyChanging();
                    this._SMSTemplate = value;
                    this.SendPropertyChanged("SMSTemplate");
                }
            }
        }

        /// <summary>
        /// Holds the success or failure word that SendMessage writes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSState", DbType = "VarChar(50)")]
        public string SMSState
        {
            get
            {
                return this._SMSState;
            }
            set
            {
                if ((this._SMSState != value))
                {
                    this.SendPropertyChanging();
                    this._SMSState = value;
                    this.SendPropertyChanged("SMSState");
                }
            }
        }

        /// <summary>
        /// Holds the readable error text mapped from the gateway's sub code, not the code itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSErrorCode", DbType = "VarChar(200)")]
        public string SMSErrorCode
        {
            get
            {
                return this._SMSErrorCode;
            }
            set
            {
                if ((this._SMSErrorCode != value))
                {
                    this.SendPropertyChanging();
                    this._SMSErrorCode = value;
                    this.SendPropertyChanged("SMSErrorCode");
                }
            }
        }

        /// <summary>
        /// This is the widest column, 500 characters, and it receives the raw response body from
        /// SendMessage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMSDemo", DbType = "VarChar(500)")]
        public string SMSDemo
        {
            get
            {
                return this._SMSDemo;
            }
            set
            {
                if ((this._SMSDemo != value))
                {
                    this.SendPropertyChanging();
                    this._SMSDemo = value;
                    this.SendPropertyChanged("SMSDemo");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the same notification pattern as SMSPar: one shared empty args object for changing,
        /// a new named one for changed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
