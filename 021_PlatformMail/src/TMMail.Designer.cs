namespace Platform.Mail
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TMMail")]
    public class TMMail : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _TORVODEXUserName;

        private string _EmailOutBoxName;

        private string _EmailUserName;

        private string _EmailPassword;

        private string _EmailSMTP;

        private string _LinkmanIDS;

        private string _LinkmanEmailAddress;

        private string _Title;

        private string _EmailContent;

        private string _EmailFrom;

        private string _EmailTo;

        private System.Nullable<System.DateTime> _DateCreated;

        private System.Nullable<System.DateTime> _DateSent;

        #region 扩展方法

        public TMMail()
        {
        }
        #endregion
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TORVODEXUserName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string TORVODEXUserName
        {
            get
            {
                return this._TORVODEXUserName;
            }
            set
            {
                if ((this._TORVODEXUserName != value))
                {
                    this.SendPropertyChanging();
                    this._TORVODEXUserName = value;
                    this.SendPropertyChanged("TORVODEXUserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailOutBoxName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string EmailOutBoxName
        {
            get
            {
                return this._EmailOutBoxName;
            }
            set
            {
                if ((this._EmailOutBoxName != value))
                {
                    this.SendPropertyChanging();
                    this._EmailOutBoxName = value;
                    this.SendPropertyChanged("EmailOutBoxName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailUserName", DbType = "VarChar(50)")]
        public string EmailUserName
        {
            get
            {
                return this._EmailUserName;
            }
            set
            {
                if ((this._EmailUserName != value))
                {
                    this.SendPropertyChanging();
                    this._EmailUserName = value;
                    this.SendPropertyChanged("EmailUserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailPassword", DbType = "VarChar(50)")]
        public string EmailPassword
        {
            get
            {
                return this._EmailPassword;
            }
            set
            {
                if ((this._EmailPassword != value))
                {
                    this.SendPropertyChanging();
                    this._EmailPassword = value;
                    this.SendPropertyChanged("EmailPassword");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailSMTP", DbType = "VarChar(50)")]
        public string EmailSMTP
        {
            get
            {
                return this._EmailSMTP;
            }
            set
            {
                if ((this._EmailSMTP != value))
                {
                    this.SendPropertyChanging();
                    this._EmailSMTP = value;
                    this.SendPropertyChanged("EmailSMTP");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LinkmanIDS", DbType = "VarChar(200)")]
        public string LinkmanIDS
        {
            get
            {
                return this._LinkmanIDS;
            }
            set
            {
                if ((this._LinkmanIDS != value))
                {
                    this.SendPropertyChanging();
                    this._LinkmanIDS = value;
                    this.SendPropertyChanged("LinkmanIDS");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LinkmanEmailAddress", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
        public string LinkmanEmailAddress
        {
            get
            {
                return this._LinkmanEmailAddress;
            }
            set
            {
                if ((this._LinkmanEmailAddress != value))
                {
                    this.SendPropertyChanging();
                    this._LinkmanEmailAddress = value;
                    this.SendPropertyChanged("LinkmanEmailAddress");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "VarChar(200)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailContent", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
        public string EmailContent
        {
            get
            {
                return this._EmailContent;
            }
            set
            {
                if ((this._EmailContent != value))
                {
                    this.SendPropertyChanging();
                    this._EmailContent = value;
                    this.SendPropertyChanged("EmailContent");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailFrom", DbType = "VarChar(50)")]
        public string EmailFrom
        {
            get
            {
                return this._EmailFrom;
            }
            set
            {
                if ((this._EmailFrom != value))
                {
                    this.SendPropertyChanging();
                    this._EmailFrom = value;
                    this.SendPropertyChanged("EmailFrom");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailTo", DbType = "VarChar(50)")]
        public string EmailTo
        {
            get
            {
                return this._EmailTo;
            }
            set
            {
                if ((this._EmailTo != value))
                {
                    this.SendPropertyChanging();
                    this._EmailTo = value;
                    this.SendPropertyChanged("EmailTo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateCreated", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                if ((this._DateCreated != value))
                {
                    this.SendPropertyChanging();
                    this._DateCreated = value;
                    this.SendPropertyChanged("DateCreated");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateSent", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DateSent
        {
            get
            {
                return this._DateSent;
            }
            set
            {
                if ((this._DateSent != value))
                {
                    this.SendPropertyChanging();
                    this._DateSent = value;
                    this.SendPropertyChanged("DateSent");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
