namespace Platform.Mail
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// 邮件附件
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TMAttachment")]
    public class TMAttachment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _TORVODEXUserName;

        private int _MailID;

        private int _ListOrder;

        private string _AttachmentName;

        private string _FileType;

        private System.Data.Linq.Binary _Data;

        private string _FileName;

        #region 扩展方法    
        public TMAttachment()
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MailID", DbType = "Int NOT NULL")]
        public int MailID
        {
            get
            {
                return this._MailID;
            }
            set
            {
                if ((this._MailID != value))
                {
                    this.SendPropertyChanging();
                    this._MailID = value;
                    this.SendPropertyChanged("MailID");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttachmentName", DbType = "VarChar(50)")]
        public string AttachmentName
        {
            get
            {
                return this._AttachmentName;
            }
            set
            {
                if ((this._AttachmentName != value))
                {
                    this.SendPropertyChanging();
                    this._AttachmentName = value;
                    this.SendPropertyChanged("AttachmentName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileType", DbType = "VarChar(50)")]
        public string FileType
        {
            get
            {
                return this._FileType;
            }
            set
            {
                if ((this._FileType != value))
                {
                    this.SendPropertyChanging();
                    this._FileType = value;
                    this.SendPropertyChanged("FileType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if ((this._Data != value))
                {
                    this.SendPropertyChanging();
                    this._Data = value;
                    this.SendPropertyChanged("Data");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileName", DbType = "VarChar(50)")]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                if ((this._FileName != value))
                {
                    this.SendPropertyChanging();
                    this._FileName = value;
                    this.SendPropertyChanged("FileName");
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
