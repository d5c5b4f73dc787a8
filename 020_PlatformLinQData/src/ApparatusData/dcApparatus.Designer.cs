namespace Platform.LinQData.ApparatusData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="HZApparatus")]
	public class dcApparatusDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        public static dcApparatusDataContext GetContext()
        {
            return new dcApparatusDataContext(Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain);
        }
        public dcApparatusDataContext()
            :
                base(Platform.Common.PlatformConfigs.Default.ConnectionStringDbMain, mappingSource)
		{
		}
        public dcApparatusDataContext(string connection)
            :
                base(connection, mappingSource)
		{
		}
        public dcApparatusDataContext(System.Data.IDbConnection connection)
            :
                base(connection, mappingSource)
		{
		}
        public dcApparatusDataContext(string connection, MappingSource mappingSource)
            :
                base(connection, mappingSource)
		{
		}
        public dcApparatusDataContext(System.Data.IDbConnection connection, MappingSource mappingSource)
            :
                base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<TTrack> TTrack
		{
			get
			{
				return this.GetTable<TTrack>();
			}
		}
		
		public System.Data.Linq.Table<Systime> Systime
		{
			get
			{
				return this.GetTable<Systime>();
			}
		}
		
		public System.Data.Linq.Table<TShelf> TShelf
		{
			get
			{
				return this.GetTable<TShelf>();
			}
		}
		
		public System.Data.Linq.Table<TFeeList> TFeeList
		{
			get
			{
				return this.GetTable<TFeeList>();
			}
		}
		
		public System.Data.Linq.Table<TFeeListForm> TFeeListForm
		{
			get
			{
				return this.GetTable<TFeeListForm>();
			}
		}
		
		public System.Data.Linq.Table<TChargeForm> TChargeForm
		{
			get
			{
				return this.GetTable<TChargeForm>();
			}
		}
		
		public System.Data.Linq.Table<TChargeAppa> TChargeAppa
		{
			get
			{
				return this.GetTable<TChargeAppa>();
			}
		}
		
		public System.Data.Linq.Table<TFeeListAppa> TFeeListAppa
		{
			get
			{
				return this.GetTable<TFeeListAppa>();
			}
		}
		
		public System.Data.Linq.Table<TChargeList> TChargeList
		{
			get
			{
				return this.GetTable<TChargeList>();
			}
		}
		
		public System.Data.Linq.Table<TOut> TOut
		{
			get
			{
				return this.GetTable<TOut>();
			}
		}
		
		public System.Data.Linq.Table<TOutAppa> TOutAppa
		{
			get
			{
				return this.GetTable<TOutAppa>();
			}
		}
		
		public System.Data.Linq.Table<TFormPassWord> TFormPassWord
		{
			get
			{
				return this.GetTable<TFormPassWord>();
			}
		}
		
		public System.Data.Linq.Table<TSimpleTrack> TSimpleTrack
		{
			get
			{
				return this.GetTable<TSimpleTrack>();
			}
		}
		
		public System.Data.Linq.Table<TApparatus> TApparatus
		{
			get
			{
				return this.GetTable<TApparatus>();
			}
		}
		
		public System.Data.Linq.Table<TCertModifyInfo> TCertModifyInfo
		{
			get
			{
				return this.GetTable<TCertModifyInfo>();
			}
		}
		
		public System.Data.Linq.Table<TForm> TForm
		{
			get
			{
				return this.GetTable<TForm>();
			}
		}
	}
	
	/// <summary>
	/// 跟踪
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TTrack")]
	public class TTrack : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _FormNo;
		
		private int _ItemNo;
		
		private string _LocationFrom;
		
		private string _LocationTo;
		
		private string _ShelfNo;
		
		private string _OtherNo;
		
		private System.DateTime _FTime;
		
		private string _FName;
		
		private string _Operation;
		
		private string _Object;
		
		public TTrack()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FormNo
		{
			get
			{
				return this._FormNo;
			}
			set
			{
				if ((this._FormNo != value))
				{
					this.SendPropertyChanging();
					this._FormNo = value;
					this.SendPropertyChanged("FormNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNo", DbType="Int NOT NULL")]
		public int ItemNo
		{
			get
			{
				return this._ItemNo;
			}
			set
			{
				if ((this._ItemNo != value))
				{
					this.SendPropertyChanging();
					this._ItemNo = value;
					this.SendPropertyChanged("ItemNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationFrom", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LocationFrom
		{
			get
			{
				return this._LocationFrom;
			}
			set
			{
				if ((this._LocationFrom != value))
				{
					this.SendPropertyChanging();
					this._LocationFrom = value;
					this.SendPropertyChanged("LocationFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationTo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LocationTo
		{
			get
			{
				return this._LocationTo;
			}
			set
			{
				if ((this._LocationTo != value))
				{
					this.SendPropertyChanging();
					this._LocationTo = value;
					this.SendPropertyChanged("LocationTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShelfNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ShelfNo
		{
			get
			{
				return this._ShelfNo;
			}
			set
			{
				if ((this._ShelfNo != value))
				{
					this.SendPropertyChanging();
					this._ShelfNo = value;
					this.SendPropertyChanged("ShelfNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OtherNo
		{
			get
			{
				return this._OtherNo;
			}
			set
			{
				if ((this._OtherNo != value))
				{
					this.SendPropertyChanging();
					this._OtherNo = value;
					this.SendPropertyChanged("OtherNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTime", DbType="DateTime NOT NULL")]
		public System.DateTime FTime
		{
			get
			{
				return this._FTime;
			}
			set
			{
				if ((this._FTime != value))
				{
					this.SendPropertyChanging();
					this._FTime = value;
					this.SendPropertyChanged("FTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FName
		{
			get
			{
				return this._FName;
			}
			set
			{
				if ((this._FName != value))
				{
					this.SendPropertyChanging();
					this._FName = value;
					this.SendPropertyChanged("FName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operation", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Operation
		{
			get
			{
				return this._Operation;
			}
			set
			{
				if ((this._Operation != value))
				{
					this.SendPropertyChanging();
					this._Operation = value;
					this.SendPropertyChanged("Operation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Object", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Object
		{
			get
			{
				return this._Object;
			}
			set
			{
				if ((this._Object != value))
				{
					this.SendPropertyChanging();
					this._Object = value;
					this.SendPropertyChanged("Object");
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
        /// <summary>
        /// 获取指定报告的跟踪列表
        /// </summary>
        /// <returns></returns>
        public static List<TTrack> GetList(String formno, int itemno)
        {
            List<TTrack> list = null;
            try
            {
                using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
                {
                    list = dc.TTrack.Where(p => p.FormNo.Equals(formno) && (p.ItemNo.Equals(itemno) || p.ItemNo == 0)).OrderBy(p => p.FTime).ToList();
                }
            }
            catch (Exception er)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(er.Message, Platform.EventLog.EventTypes.DataPlateBus, "TTrack.GetList");
            }
            return list;
        }

        /// <summary>
        /// 根据时间判定，获取指定的获取列表
        /// </summary>
        /// <returns></returns>
        public List<TTrack> GetList(DateTime datefrom,DateTime dateto,string formNo)
        {
            List<TTrack> list = null;
            try
            {
                using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
                {
                    list = dc.TTrack.Where(p => p.FormNo.Contains(formNo) && p.FTime >= datefrom && p.FTime <= dateto).OrderBy(p => p.FTime).ToList();
                }
            }
            catch (Exception er)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(er.Message, Platform.EventLog.EventTypes.DataPlateBus, "TTrack.GetList");
            }
            return list;
        }
        /// <summary>
        /// 插入；
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
                {
                    this.FTime = dc.Systime.First().Now;
                    dc.TTrack.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;
                }

            }
            catch (Exception er)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(er.Message, Platform.EventLog.EventTypes.DataPlateBus, "TTrack.Insert");
            }
            return false;
        }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Systime")]
	public class Systime
	{
		
		private System.DateTime _Now;
		
		public Systime()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Now", DbType="DateTime NOT NULL")]
		public System.DateTime Now
		{
			get
			{
				return this._Now;
			}
			set
			{
				if ((this._Now != value))
				{
					this._Now = value;
				}
			}
		}
	}
}
