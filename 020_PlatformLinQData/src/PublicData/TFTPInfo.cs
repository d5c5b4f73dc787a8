/*
 * Maps dbo.TFTPInfo rows holding FTP settings (address, port, user name, password and path) with
 * change notifications on each setter. GetItem reads the first row through LINQ to SQL and returns
 * it, or null. GetListForFTP reads the whole table as a DataTable through
 * Platform.Data.PlatformDBExecuter against PlatformDataBases.PublicDB.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace Platform.LinQData.PublicData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TFTPInfo")]
	public class TFTPInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A shared args object with an empty name is used for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _FTPURL;
		
		private string _FTPPort;
		
		private string _FTPUser;
		
		private string _FTPPassword;

        private string _FTPPath;
		
		public TFTPInfo()
		{
		}
		
		/// <summary>
		/// ID is the primary key but is not generated by the database, so any code that inserts a
		/// row has to supply a unique value itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPURL", DbType="VarChar(200)")]
		public string FTPURL
		{
			get
			{
				return this._FTPURL;
			}
			set
			{
				if ((this._FTPURL != value))
				{
					this.SendPropertyChanging();
					this._FTPURL = value;
					this.SendPropertyChanged("FTPURL");
				}
			}
		}
		
		/// <summary>
		/// The port is kept as text in a VarChar(30) column, so it reaches callers as a string and
		/// not as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPort", DbType="VarChar(30)")]
		public string FTPPort
		{
			get
			{
				return this._FTPPort;
			}
			set
			{
				if ((this._FTPPort != value))
				{
					this.SendPropertyChanging();
					this._FTPPort = value;
					this.SendPropertyChanged("FTPPort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUser", DbType="VarChar(50)")]
		public string FTPUser
		{
			get
			{
				return this._FTPUser;
			}
			set
			{
				if ((this._FTPUser != value))
				{
					this.SendPropertyChanging();
					this._FTPUser = value;
					this.SendPropertyChanged("FTPUser");
				}
			}
		}
		
		/// <summary>
		/// The password is mapped like any other VarChar(100) column; the setter stores whatever
		/// string it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPassword", DbType="VarChar(100)")]
		public string FTPPassword
		{
			get
			{
				return this._FTPPassword;
			}
			set
			{
				if ((this._FTPPassword != value))
				{
					this.SendPropertyChanging();
					this._FTPPassword = value;
					this.SendPropertyChanged("FTPPassword");
				}
			}
		}

        /// <summary>
        /// FTPPath allows up to 500 characters, the widest column in this table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPath", DbType="VarChar(500)")]
        public string FTPPath
        {
            get
            {
                return this._FTPPath;
            }
            set
            {
                if ((this._FTPPath != value))
                {
                    this.SendPropertyChanging();
                    this._FTPPath = value;
                    this.SendPropertyChanged("FTPPath");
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

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region 静态方法
        /// <summary>
        /// 从TFTPInfo中抓取一条记录。
        /// </summary>
        /// <returns></returns>
        public static TFTPInfo GetItem()
        {
            try
            {
                using (dcPublicDataContext db = dcPublicDataContext.GetContext())
                {
                    // FirstOrDefault without an ordering means that, when there are several rows,
                    // the database decides which one comes first; for an empty table the result is
                    // null.
                    TFTPInfo tt = db.TFTPInfo.FirstOrDefault();
                    if (tt == null)
                        return null;
                    else
                        return tt;
                }
            }
            catch (Exception e)
            {
                // Errors are logged under "TFTPInfo.GetItem", and null is returned.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error, "TFTPInfo.GetItem");
            }
            return null;
        }

        public static DataTable GetListForFTP()
        {
            // Selects every column of every row with plain SQL, so the DataTable's columns follow
            // the table itself and not the mapped properties above.
            string sql = "select * from TFTPInfo";
            // The executer is built for PlatformDataBases.PublicDB and runs the SQL text as given.
            Platform.Data.PlatformDBExecuter pde = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.PublicDB);
            return pde.GetDataTableBySQL(sql);
        }
        #endregion
	}
}
