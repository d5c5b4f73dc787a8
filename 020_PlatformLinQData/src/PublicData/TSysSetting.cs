/*
 * Maps dbo.TSysSetting rows to a LINQ to SQL entity of settings stored as text columns. The
 * columns are named for software name and version, unit contact details, form title and footers,
 * several URLs, and two groups of FTP server, port, user, password and catalog values. Every
 * setter follows the same pattern: skip equal values, raise PropertyChanging, store the field,
 * then raise PropertyChanged with the property name, so a tracking DataContext can capture
 * originals first. The static GetItem opens a context, reads the first row and returns it. On
 * failure it logs the exception and returns null. The columns from CompCode through WorkFormFoot
 * are NOT NULL; the later ones accept null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Linq;

namespace Platform.LinQData.PublicData
{
    /// <summary>
    /// 系统设置相关
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TSysSetting")]
    public class TSysSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single args object with an empty property name is shared by all instances and reused
        /// on every PropertyChanging raise, so listeners cannot tell which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _ID;

        private string _CompCode;

        private string _SoftwareName;

        private string _SoftwareNameEn;

        private string _SoftwareVersion;

        private string _UnitName;

        private string _Address;

        private string _AddressEN;

        private string _Tel;

        private string _Fax;

        private string _WorkFormTitle;

        private string _WorkFormFoot;

        private string _WorkFormFootW;

        private string _AuthorizationCertificateNo;

        private string _PostCode;

        private string _EMail;

        private string _CertUrl;

        private string _StorageUrl;

        private string _MergeCertUrl;

        private string _FtpTxServer;

        private string _FtpTxPort;

        private string _FtpTxUser;

        private string _FtpTxPwd;

        private string _FtpTxCatalog;

        private string _FtpGxServer;

        private string _FtpGxPort;

        private string _FtpGxUser;

        private string _FtpGxPwd;

        private string _FtpGxCatalog;

        /// <summary>
        /// Leaves every field at its default, so all string columns start as null. An instance
        /// built this way cannot be inserted until each NOT NULL column has a value.
        /// </summary>
        public TSysSetting()
        {
        }

        /// <summary>
        /// Identity primary key: the database generates the value on insert. AutoSync.OnInsert
        /// writes it back into _ID through Storage without going through the setter, so no change
        /// events fire for it.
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
                // Equal assignments return early, so rebinding the same value neither raises
                // events nor marks the row dirty.
                if ((this._ID != value))
                {
                    // The changing notice must precede the assignment so a tracking context can
                    // copy the old value; the changed notice follows, once the new value is
                    // visible.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This is the only non-key column limited to 50 characters; the other text columns allow
        /// 200. Being NOT NULL, submitting it as null fails at the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompCode", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CompCode
        {
            get
            {
                return this._CompCode;
            }
            set
            {
                if ((this._CompCode != value))
                {
                    this.SendPropertyChanging();
                    this._CompCode = value;
                    this.SendPropertyChanged("CompCode");
                }
            }
        }

        /// <summary>
        /// VarChar is non-Unicode, so characters outside the code page of the column's collation
        /// are not preserved. The same holds for every text column in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoftwareName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string SoftwareName
        {
            get
            {
                return this._SoftwareName;
            }
            set
            {
                if ((this._SoftwareName != value))
                {
                    this.SendPropertyChanging();
                    this._SoftwareName = value;
                    this.SendPropertyChanged("SoftwareName");
                }
            }
        }

        /// <summary>
        /// Required like SoftwareName. An empty string satisfies NOT NULL where null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoftwareNameEn", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string SoftwareNameEn
        {
            get
            {
                return this._SoftwareNameEn;
            }
            set
            {
                if ((this._SoftwareNameEn != value))
                {
                    this.SendPropertyChanging();
                    this._SoftwareNameEn = value;
                    this.SendPropertyChanged("SoftwareNameEn");
                }
            }
        }

        /// <summary>
        /// Held as free text rather than a parsed version, so any ordering or comparison on it is a
        /// string comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoftwareVersion", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string SoftwareVersion
        {
            get
            {
                return this._SoftwareVersion;
            }
            set
            {
                if ((this._SoftwareVersion != value))
                {
                    this.SendPropertyChanging();
                    this._SoftwareVersion = value;
                    this.SendPropertyChanged("SoftwareVersion");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string UnitName
        {
            get
            {
                return this._UnitName;
            }
            set
            {
                if ((this._UnitName != value))
                {
                    this.SendPropertyChanging();
                    this._UnitName = value;
                    this.SendPropertyChanged("UnitName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged("Address");
                }
            }
        }

        /// <summary>
        /// Paired with Address. Both are NOT NULL, so a missing value must be saved as an empty
        /// string rather than null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddressEN", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string AddressEN
        {
            get
            {
                return this._AddressEN;
            }
            set
            {
                if ((this._AddressEN != value))
                {
                    this.SendPropertyChanging();
                    this._AddressEN = value;
                    this.SendPropertyChanged("AddressEN");
                }
            }
        }

        /// <summary>
        /// Stored as text, so leading zeros and separators are kept exactly as entered. Fax below
        /// follows the same rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tel", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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
                    this.SendPropertyChanging();
                    this._Tel = value;
                    this.SendPropertyChanged("Tel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Fax", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }

        /// <summary>
        /// Required text of up to 200 characters. A longer value cannot be stored in the column as
        /// declared.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkFormTitle", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string WorkFormTitle
        {
            get
            {
                return this._WorkFormTitle;
            }
            set
            {
                if ((this._WorkFormTitle != value))
                {
                    this.SendPropertyChanging();
                    this._WorkFormTitle = value;
                    this.SendPropertyChanged("WorkFormTitle");
                }
            }
        }

        /// <summary>
        /// The last NOT NULL column. WorkFormFootW below has the same length but accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkFormFoot", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string WorkFormFoot
        {
            get
            {
                return this._WorkFormFoot;
            }
            set
            {
                if ((this._WorkFormFoot != value))
                {
                    this.SendPropertyChanging();
                    this._WorkFormFoot = value;
                    this.SendPropertyChanged("WorkFormFoot");
                }
            }
        }

        /// <summary>
        /// CanBeNull is left at its default of true here, matching the nullable column, so null
        /// round-trips unchanged. This is true of every later column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkFormFootW", DbType = "VarChar(200)")]
        public string WorkFormFootW
        {
            get
            {
                return this._WorkFormFootW;
            }
            set
            {
                if ((this._WorkFormFootW != value))
                {
                    this.SendPropertyChanging();
                    this._WorkFormFootW = value;
                    this.SendPropertyChanged("WorkFormFootW");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AuthorizationCertificateNo", DbType = "VarChar(200)")]
        public string AuthorizationCertificateNo
        {
            get
            {
                return this._AuthorizationCertificateNo;
            }
            set
            {
                if ((this._AuthorizationCertificateNo != value))
                {
                    this.SendPropertyChanging();
                    this._AuthorizationCertificateNo = value;
                    this.SendPropertyChanged("AuthorizationCertificateNo");
                }
            }
        }

        /// <summary>
        /// Kept as text, so format and length are not checked beyond the 200-character column
        /// limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostCode", DbType = "VarChar(200)")]
        public string PostCode
        {
            get
            {
                return this._PostCode;
            }
            set
            {
                if ((this._PostCode != value))
                {
                    this.SendPropertyChanging();
                    this._PostCode = value;
                    this.SendPropertyChanged("PostCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EMail", DbType = "VarChar(200)")]
        public string EMail
        {
            get
            {
                return this._EMail;
            }
            set
            {
                if ((this._EMail != value))
                {
                    this.SendPropertyChanging();
                    this._EMail = value;
                    this.SendPropertyChanged("EMail");
                }
            }
        }

        /// <summary>
        /// The URL columns are plain nullable text. Nothing in this class checks their format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CertUrl", DbType = "VarChar(200)")]
        public string CertUrl
        {
            get
            {
                return this._CertUrl;
            }
            set
            {
                if ((this._CertUrl != value))
                {
                    this.SendPropertyChanging();
                    this._CertUrl = value;
                    this.SendPropertyChanged("CertUrl");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StorageUrl", DbType = "VarChar(200)")]
        public string StorageUrl
        {
            get
            {
                return this._StorageUrl;
            }
            set
            {
                if ((this._StorageUrl != value))
                {
                    this.SendPropertyChanging();
                    this._StorageUrl = value;
                    this.SendPropertyChanged("StorageUrl");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MergeCertUrl", DbType = "VarChar(200)")]
        public string MergeCertUrl
        {
            get
            {
                return this._MergeCertUrl;
            }
            set
            {
                if ((this._MergeCertUrl != value))
                {
                    this.SendPropertyChanging();
                    this._MergeCertUrl = value;
                    this.SendPropertyChanged("MergeCertUrl");
                }
            }
        }

        /// <summary>
        /// The first of five nullable columns forming one FTP group: server, port, user, password
        /// and catalog. The FtpGx columns below repeat the same shape.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpTxServer", DbType = "VarChar(200)")]
        public string FtpTxServer
        {
            get
            {
                return this._FtpTxServer;
            }
            set
            {
                if ((this._FtpTxServer != value))
                {
                    this.SendPropertyChanging();
                    this._FtpTxServer = value;
                    this.SendPropertyChanged("FtpTxServer");
                }
            }
        }

        /// <summary>
        /// The port is stored as text, so callers must parse it and handle null or non-numeric
        /// values themselves.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpTxPort", DbType = "VarChar(200)")]
        public string FtpTxPort
        {
            get
            {
                return this._FtpTxPort;
            }
            set
            {
                if ((this._FtpTxPort != value))
                {
                    this.SendPropertyChanging();
                    this._FtpTxPort = value;
                    this.SendPropertyChanged("FtpTxPort");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpTxUser", DbType = "VarChar(200)")]
        public string FtpTxUser
        {
            get
            {
                return this._FtpTxUser;
            }
            set
            {
                if ((this._FtpTxUser != value))
                {
                    this.SendPropertyChanging();
                    this._FtpTxUser = value;
                    this.SendPropertyChanged("FtpTxUser");
                }
            }
        }

        /// <summary>
        /// Stored and returned as a plain string. This class applies no transformation to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpTxPwd", DbType = "VarChar(200)")]
        public string FtpTxPwd
        {
            get
            {
                return this._FtpTxPwd;
            }
            set
            {
                if ((this._FtpTxPwd != value))
                {
                    this.SendPropertyChanging();
                    this._FtpTxPwd = value;
                    this.SendPropertyChanged("FtpTxPwd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpTxCatalog", DbType = "VarChar(200)")]
        public string FtpTxCatalog
        {
            get
            {
                return this._FtpTxCatalog;
            }
            set
            {
                if ((this._FtpTxCatalog != value))
                {
                    this.SendPropertyChanging();
                    this._FtpTxCatalog = value;
                    this.SendPropertyChanged("FtpTxCatalog");
                }
            }
        }

        /// <summary>
        /// The second FTP group. Its values are independent of the FtpTx columns, so either group
        /// may be partly or wholly null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpGxServer", DbType = "VarChar(200)")]
        public string FtpGxServer
        {
            get
            {
                return this._FtpGxServer;
            }
            set
            {
                if ((this._FtpGxServer != value))
                {
                    this.SendPropertyChanging();
                    this._FtpGxServer = value;
                    this.SendPropertyChanged("FtpGxServer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpGxPort", DbType = "VarChar(200)")]
        public string FtpGxPort
        {
            get
            {
                return this._FtpGxPort;
            }
            set
            {
                if ((this._FtpGxPort != value))
                {
                    this.SendPropertyChanging();
                    this._FtpGxPort = value;
                    this.SendPropertyChanged("FtpGxPort");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpGxUser", DbType = "VarChar(200)")]
        public string FtpGxUser
        {
            get
            {
                return this._FtpGxUser;
            }
            set
            {
                if ((this._FtpGxUser != value))
                {
                    this.SendPropertyChanging();
                    this._FtpGxUser = value;
                    this.SendPropertyChanged("FtpGxUser");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpGxPwd", DbType = "VarChar(200)")]
        public string FtpGxPwd
        {
            get
            {
                return this._FtpGxPwd;
            }
            set
            {
                if ((this._FtpGxPwd != value))
                {
                    this.SendPropertyChanging();
                    this._FtpGxPwd = value;
                    this.SendPropertyChanged("FtpGxPwd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FtpGxCatalog", DbType = "VarChar(200)")]
        public string FtpGxCatalog
        {
            get
            {
                return this._FtpGxCatalog;
            }
            set
            {
                if ((this._FtpGxCatalog != value))
                {
                    this.SendPropertyChanging();
                    this._FtpGxCatalog = value;
                    this.SendPropertyChanged("FtpGxCatalog");
                }
            }
        }

        /// <summary>
        /// Only a DataContext or binding that subscribes receives these. With no subscribers, the
        /// Send methods below do nothing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected virtual, so a subclass can extend or suppress the notice. It passes the shared
        /// empty-name args rather than the property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing notice, this allocates new args carrying the property name, so
        /// subscribers learn which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #region 程序&页面专用
        /// <summary>
        /// Reads one settings row in a short-lived context. The returned object is no longer tied
        /// to a live context, so changes made to it are not saved by this method.
        /// </summary>
        public static TSysSetting GetItem()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // FirstOrDefault with no ordering takes whichever row the query yields first.
                    // A specific row is picked only when the table holds just one row.
                    TSysSetting ss = dc.TSysSetting.FirstOrDefault();
                    // An empty table gives null here, the same value returned on failure, so
                    // callers cannot tell the two cases apart.
                    if (ss == null)
                        return null;

                    return ss;
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged under the source name TSysSetting.GetItem.
                // Control then falls through to return null.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(
                    ex.Message, Platform.EventLog.EventTypes.Exception, "TSysSetting.GetItem");

            }
            // Reached only after a caught exception.
            return null;
        }
        #endregion

    }
}
