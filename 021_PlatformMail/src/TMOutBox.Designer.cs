namespace Platform.Mail
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// 发件箱（邮件服务器信息）
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TMOutBox")]
    public class TMOutBox : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _TORVODEXUserName;

        private string _OutBoxName;

        private string _Email;

        private string _EmailUserName;

        private string _EmailUserPassword;

        private string _SMTP;

        private string _POP3;

        private int _ListOrder;

        private string _Memo;

        #region 扩展方法    
        public TMOutBox()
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutBoxName", DbType = "VarChar(50)")]
        public string OutBoxName
        {
            get
            {
                return this._OutBoxName;
            }
            set
            {
                if ((this._OutBoxName != value))
                {
                    this.SendPropertyChanging();
                    this._OutBoxName = value;
                    this.SendPropertyChanged("OutBoxName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "VarChar(50)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmailUserPassword", DbType = "VarChar(50)")]
        public string EmailUserPassword
        {
            get
            {
                return this._EmailUserPassword;
            }
            set
            {
                if ((this._EmailUserPassword != value))
                {
                    this.SendPropertyChanging();
                    this._EmailUserPassword = value;
                    this.SendPropertyChanged("EmailUserPassword");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMTP", DbType = "VarChar(50)")]
        public string SMTP
        {
            get
            {
                return this._SMTP;
            }
            set
            {
                if ((this._SMTP != value))
                {
                    this.SendPropertyChanging();
                    this._SMTP = value;
                    this.SendPropertyChanged("SMTP");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_POP3", DbType = "VarChar(50)")]
        public string POP3
        {
            get
            {
                return this._POP3;
            }
            set
            {
                if ((this._POP3 != value))
                {
                    this.SendPropertyChanging();
                    this._POP3 = value;
                    this.SendPropertyChanged("POP3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ListOrder", DbType = "Int NOT NULL")]
        public int ListOrder
        {
            get
            {
                return this._ListOrder;
            }
            set
            {
                if ((this._ListOrder != value))
                {
                    this.SendPropertyChanging();
                    this._ListOrder = value;
                    this.SendPropertyChanged("ListOrder");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Memo", DbType = "VarChar(50)")]
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                if ((this._Memo != value))
                {
                    this.SendPropertyChanging();
                    this._Memo = value;
                    this.SendPropertyChanged("Memo");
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
