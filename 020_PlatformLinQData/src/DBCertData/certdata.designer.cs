namespace Platform.LinQData.DBCertData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TModel")]
	public partial class TModel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _ID;
		private string _TeamCode;
		private string _Name;
		private string _ResultSign;
		private short _EquipmentSign;
		private short _Pages;
		private int _ModelPrintID;
		public List<TModelEquipment> _equipmentlst = new List<TModelEquipment>();
		public List<TModelAccording> _accordinglst = new List<TModelAccording>();		
		public TModelDatumOle ResultData = new TModelDatumOle();
		
		public TModel()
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string TeamCode
		{
			get
			{
				return this._TeamCode;
			}
			set
			{
				if ((this._TeamCode != value))
				{
					this.OnTeamCodeChanging(value);
					this.SendPropertyChanging();
					this._TeamCode = value;
					this.SendPropertyChanged("TeamCode");
					this.OnTeamCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultSign", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string ResultSign
		{
			get
			{
				return this._ResultSign;
			}
			set
			{
				if ((this._ResultSign != value))
				{
					this.OnResultSignChanging(value);
					this.SendPropertyChanging();
					this._ResultSign = value;
					this.SendPropertyChanged("ResultSign");
					this.OnResultSignChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentSign", DbType="SmallInt NOT NULL")]
		public short EquipmentSign
		{
			get
			{
				return this._EquipmentSign;
			}
			set
			{
				if ((this._EquipmentSign != value))
				{
					this.OnEquipmentSignChanging(value);
					this.SendPropertyChanging();
					this._EquipmentSign = value;
					this.SendPropertyChanged("EquipmentSign");
					this.OnEquipmentSignChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pages", DbType="SmallInt NOT NULL")]
		public short Pages
		{
			get
			{
				return this._Pages;
			}
			set
			{
				if ((this._Pages != value))
				{
					this.OnPagesChanging(value);
					this.SendPropertyChanging();
					this._Pages = value;
					this.SendPropertyChanged("Pages");
					this.OnPagesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModelPrintID", DbType="Int NOT NULL")]
		public int ModelPrintID
		{
			get
			{
				return this._ModelPrintID;
			}
			set
			{
				if ((this._ModelPrintID != value))
				{
					this.OnModelPrintIDChanging(value);
					this.SendPropertyChanging();
					this._ModelPrintID = value;
					this.SendPropertyChanged("ModelPrintID");
					this.OnModelPrintIDChanged();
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
        #region ==========方法体=========
        public string ResultPath
        {
            get;set;
        }
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// 获取模板路径名
        /// </summary>
        /// <returns></returns>
        public string GetModelPath()
        {
            switch(ResultSign)
            {
                case "WORD"://WORD文档
                    return System.Windows.Forms.Application.StartupPath + "\\" + TeamCode + "_"+ID.ToString() + ".doc";
                case "EXCEL"://Excel表格
                    return System.Windows.Forms.Application.StartupPath + "\\" + TeamCode + "_" + ID.ToString() + ".xls";
                default:
                    return "";
            }
        }
        #endregion

        #region ==========静态方法============
        /// <summary>
        /// 根据团队代码获取模板列表
        /// </summary>
        /// <param name="TeamCode"></param>
        /// <returns></returns>
        public static List<TModel> GetList(string TeamCode)
        {
            try
            {
                using (dcCertDataContext dcCert = dcCertDataContext.GetContext())
                {
                    return dcCert.TModel.Where(p => p.TeamCode.Equals(TeamCode)).OrderBy(p => p.ID).ToList();
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TApparatus.GetList");
                return null;
            }
        }
        #endregion
        #region = == == == == == == 录入数据到数据库内 == == == == == == = 
        /// <summary>
        /// 录入数据到数据库内
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcCertDataContext dcCert = dcCertDataContext.GetContext())
                {
                    //录入主表
                    dcCert.TModel.InsertOnSubmit(this);
                    dcCert.SubmitChanges();
                    //录入从表Equipment
                    foreach (TModelEquipment item in _equipmentlst)
                    {
                        item.BaseID = this.ID;
                        dcCert.TModelEquipment.InsertOnSubmit(item);
                    }

                    //录入从表Accord
                    foreach (TModelAccording item in _accordinglst)
                    {
                        item.BaseID = this.ID;
                        dcCert.TModelAccording.InsertOnSubmit(item);
                    }

                    //判断后缀名
                    if (new OfficeControl().CheckFile(this.ResultPath)==0)
                    {
                        //录入模板
                        TModelDatumOle ModelData = new TModelDatumOle();
                        ModelData.CertID = this.ID;
                        ModelData.Datum= System.IO.File.ReadAllBytes(this.ResultPath);
                        ModelData.Insert();
                    }
                    dcCert.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TModel.Insert");
                return false;
            }
        }
        #endregion

        #region = == == == == == == == 复制证书模板 == == == == == == = 
        /// <summary>
        /// 复制证书模板
        /// </summary>
        /// <param name="oldModelID">原证书Id</param>
        /// <returns></returns>
        public bool Copy(int oldModelID)
        {
            try
            {
                using (dcCertDataContext dcCert = dcCertDataContext.GetContext())
                {
                   
                    //录入主表
                    dcCert.TModel.InsertOnSubmit(this);
                    dcCert.SubmitChanges();

                    this._equipmentlst = new List<TModelEquipment>();
                    foreach (TCertEquipment item in CProcForCert.GetModelEquipmentList(oldModelID))
                    {
                       TModelEquipment  A = new TModelEquipment
                        {
                            BaseID = this.ID,
                            EquipmentNo = item.EquipmentNo,
                            ID = 0,
                            ItemNo = item.ItemNo
                        };
                       this._equipmentlst.Add(A);
                    }

                    this._accordinglst = new List<TModelAccording>();
                    foreach (TCertAccording item in CProcForCert.GetModelAccordingList(oldModelID))
                    {
                        TModelAccording A = new TModelAccording
                        {
                            BaseID = this.ID,
                            ID = 0,
                            ItemNo = item.ItemNo,
                            No = item.No
                        };
                        this._accordinglst.Add(A);
                    }

                    //录入从表Equipment
                    foreach (TModelEquipment item in _equipmentlst)
                    {
                        item.BaseID = this.ID;
                        dcCert.TModelEquipment.InsertOnSubmit(item);
                    }

                    //录入从表Accord
                    foreach (TModelAccording item in _accordinglst)
                    {
                        item.BaseID = this.ID;
                        dcCert.TModelAccording.InsertOnSubmit(item);
                    }
                        //录入模板
                        TModelDatumOle ModelData = new TModelDatumOle();
                        ModelData.CertID = this.ID;
                        ModelData.Datum = new TModelDatumOle().GetItem(oldModelID).Datum;
                        ModelData.Insert();
                    dcCert.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TModel.Insert");
                return false;
            }
        }
        #endregion
        #region == == == == == == == 复制签发证书成模板 == == == == == == = 
        public bool CopyFromCert(int CertID)
        {
            try
            {
                using (dcCertDataContext dcCert = dcCertDataContext.GetContext())
                {

                    //录入主表
                    dcCert.TModel.InsertOnSubmit(this);
                    dcCert.SubmitChanges();

                    this._equipmentlst = new List<TModelEquipment>();
                    foreach (TCertEquipment item in TCertEquipment.GetList(CertID))
                    {
                        TModelEquipment A = new TModelEquipment
                        {
                            BaseID = this.ID,
                            EquipmentNo = item.EquipmentNo,
                            ID = 0,
                            ItemNo = item.ItemNo
                        };
                        this._equipmentlst.Add(A);
                    }

                    this._accordinglst = new List<TModelAccording>();
                    foreach (TCertAccording item in TCertAccording.GetList(CertID))
                    {
                        TModelAccording A = new TModelAccording
                        {
                            BaseID = this.ID,
                            ID = 0,
                            ItemNo = item.ItemNo,
                            No = item.No
                        };
                        this._accordinglst.Add(A);
                    }

                    //录入从表Equipment
                    foreach (TModelEquipment item in _equipmentlst)
                    {
                        item.BaseID = this.ID;
                        dcCert.TModelEquipment.InsertOnSubmit(item);
                    }

                    //录入从表Accord
                    foreach (TModelAccording item in _accordinglst)
                    {
                        item.BaseID = this.ID;
                        dcCert.TModelAccording.InsertOnSubmit(item);
                    }
                    //录入模板 
                    TModelDatumOle ModelData = new TModelDatumOle();
                    ModelData.CertID = this.ID;
                    ModelData.Datum = new TCertDatumOle().GetItem(CertID).Datum;
                    ModelData.Insert();
                    dcCert.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TModel.Insert");
                return false;
            }
        }
        #endregion == == == == == == == == ==

        #region = == == == == == == == 属性设置设置 == == == == == == == =
        /// <summary>
        /// 属性设置设置
        /// </summary>
        /// <returns></returns>
        public bool update(bool IsUpdateResult)
        {
            try
            {
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {

                    TModel SetParam = dc.TModel.FirstOrDefault(p => p.ID == this.ID);
                    if (SetParam == null)
                    {
                        return false;
                    }
                    else
                    {
                        SetParam.Name = this.Name;
                        SetParam.TeamCode= this.TeamCode;
                        SetParam.ResultSign = this.ResultSign;
                        SetParam.Pages = this.Pages;
                        SetParam.EquipmentSign = this.EquipmentSign;
                        SetParam.ModelPrintID = this.ModelPrintID;

                        dc.TModelEquipment.DeleteAllOnSubmit(dc.TModelEquipment.Where(p => p.BaseID == this.ID));
                        dc.TModelAccording.DeleteAllOnSubmit(dc.TModelAccording.Where(p => p.BaseID == this.ID));
                        //录入从表Equipment
                        foreach (TModelEquipment item in this._equipmentlst)
                        {
                            item.BaseID = this.ID;
                            dc.TModelEquipment.InsertOnSubmit(item);
                        }
                        //录入从表Accord
                        foreach (TModelAccording item in this._accordinglst)
                        {
                            item.BaseID = this.ID;
                            dc.TModelAccording.InsertOnSubmit(item);
                        }
                        if (IsUpdateResult)
                        {
                            TModelDatumOle Result = dc.TModelDatumOle.FirstOrDefault(p => p.CertID.Equals(this.ID));
                            if (Result != null)
                            {
                                Result.Datum = System.IO.File.ReadAllBytes(this.GetModelPath());
                            }
                            else
                            {
                                Result = new TModelDatumOle();
                                Result.CertID = this.ID;
                                Result.Datum = System.IO.File.ReadAllBytes(this.GetModelPath());
                                Result.Insert();
                            }
                        }
                        dc.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TModel.update");
                return false;
            }
        }
        #endregion
        #region = == == == == == == == 删除证书模板 == == == == == == = 
        /// <summary>
        /// 删除证书模板
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcCertDataContext dc = dcCertDataContext.GetContext())
                {

                    TModel SetParam = dc.TModel.FirstOrDefault(p => p.ID == this.ID);
                    if (SetParam == null)
                    {
                        return false;
                    }
                    else
                    {
                        dc.TModel.DeleteOnSubmit(SetParam);
                        //删除从表Accord
                        dc.TModelAccording.DeleteAllOnSubmit(dc.TModelAccording.Where(p => p.BaseID == this.ID));
                        //删除从表Equipment
                        dc.TModelEquipment.DeleteAllOnSubmit(dc.TModelEquipment.Where(p => p.BaseID == this.ID));

                        //删除模板
                        dc.TModelDatumOle.DeleteAllOnSubmit(dc.TModelDatumOle.Where(p => p.CertID == this.ID));
                        dc.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TModel.Delete");
                return false;
            }
        }
        #endregion 
        #region Extensibility Method Definitions
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnTeamCodeChanging(string value);
        partial void OnTeamCodeChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnResultSignChanging(string value);
        partial void OnResultSignChanged();
        partial void OnEquipmentSignChanging(short value);
        partial void OnEquipmentSignChanged();
        partial void OnPagesChanging(short value);
        partial void OnPagesChanged();
        partial void OnModelPrintIDChanging(int value);
        partial void OnModelPrintIDChanged();
        #endregion
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertPostil")]
	public partial class TCertPostil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CertNo;
		
		private string _OldData;
		
		private string _NewData;
		
		private string _UserName;
		
		private System.DateTime _PDate;
		
		private short _Step;
		
		private string _Field;
		
		#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCertNoChanging(string value);
		partial void OnCertNoChanged();
		partial void OnOldDataChanging(string value);
		partial void OnOldDataChanged();
		partial void OnNewDataChanging(string value);
		partial void OnNewDataChanged();
		partial void OnUserNameChanging(string value);
		partial void OnUserNameChanged();
		partial void OnPDateChanging(System.DateTime value);
		partial void OnPDateChanged();
		partial void OnStepChanging(short value);
		partial void OnStepChanged();
		partial void OnFieldChanging(string value);
		partial void OnFieldChanged();
		#endregion
		
		public TCertPostil()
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string CertNo
		{
			get
			{
				return this._CertNo;
			}
			set
			{
				if ((this._CertNo != value))
				{
					this.OnCertNoChanging(value);
					this.SendPropertyChanging();
					this._CertNo = value;
					this.SendPropertyChanged("CertNo");
					this.OnCertNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldData", DbType="VarChar(400)")]
		public string OldData
		{
			get
			{
				return this._OldData;
			}
			set
			{
				if ((this._OldData != value))
				{
					this.OnOldDataChanging(value);
					this.SendPropertyChanging();
					this._OldData = value;
					this.SendPropertyChanged("OldData");
					this.OnOldDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewData", DbType="VarChar(400)")]
		public string NewData
		{
			get
			{
				return this._NewData;
			}
			set
			{
				if ((this._NewData != value))
				{
					this.OnNewDataChanging(value);
					this.SendPropertyChanging();
					this._NewData = value;
					this.SendPropertyChanged("NewData");
					this.OnNewDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime PDate
		{
			get
			{
				return this._PDate;
			}
			set
			{
				if ((this._PDate != value))
				{
					this.OnPDateChanging(value);
					this.SendPropertyChanging();
					this._PDate = value;
					this.SendPropertyChanged("PDate");
					this.OnPDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Step", DbType="SmallInt NOT NULL")]
		public short Step
		{
			get
			{
				return this._Step;
			}
			set
			{
				if ((this._Step != value))
				{
					this.OnStepChanging(value);
					this.SendPropertyChanging();
					this._Step = value;
					this.SendPropertyChanged("Step");
					this.OnStepChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Field
		{
			get
			{
				return this._Field;
			}
			set
			{
				if ((this._Field != value))
				{
					this.OnFieldChanging(value);
					this.SendPropertyChanging();
					this._Field = value;
					this.SendPropertyChanged("Field");
					this.OnFieldChanged();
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
        public List<TCertPostil> GetList(string certno)
        {
            try
            {
                using (dcCertDataContext dcCert = dcCertDataContext.GetContext())
                {
                    return dcCert.TCertPostil.Where(p => p.CertNo == certno).OrderByDescending(p => p.PDate).ToList();
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TCertPostil.GetList");
                return null;
            }
        }

        /// <summary>
        /// 录入数据库内
        /// </summary>
        /// <returns>true为成功，false为失败</returns>
        public bool Insert()
        {
            try
            {
                using (dcCertDataContext dcCert = dcCertDataContext.GetContext())
                {
                    //设置时间
                    this.PDate = dcCert.Systime.First().Now;

                    dcCert.TCertPostil.InsertOnSubmit(this);
                    dcCert.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TCertPostil.Insert");
                return false;
            }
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertPDF")]
	public partial class TCertPDF : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _BaseID;
		
		private System.Data.Linq.Binary _CertFile;
		
		private string _FName;
		
		private System.DateTime _FTime;
		
		#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnBaseIDChanging(int value);
		partial void OnBaseIDChanged();
		partial void OnCertFileChanging(System.Data.Linq.Binary value);
		partial void OnCertFileChanged();
		partial void OnFNameChanging(string value);
		partial void OnFNameChanged();
		partial void OnFTimeChanging(System.DateTime value);
		partial void OnFTimeChanged();
		#endregion
		
		public TCertPDF()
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseID", DbType="Int NOT NULL")]
		public int BaseID
		{
			get
			{
				return this._BaseID;
			}
			set
			{
				if ((this._BaseID != value))
				{
					this.OnBaseIDChanging(value);
					this.SendPropertyChanging();
					this._BaseID = value;
					this.SendPropertyChanged("BaseID");
					this.OnBaseIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertFile", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CertFile
		{
			get
			{
				return this._CertFile;
			}
			set
			{
				if ((this._CertFile != value))
				{
					this.OnCertFileChanging(value);
					this.SendPropertyChanging();
					this._CertFile = value;
					this.SendPropertyChanged("CertFile");
					this.OnCertFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FName", DbType="VarChar(50)")]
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
					this.OnFNameChanging(value);
					this.SendPropertyChanging();
					this._FName = value;
					this.SendPropertyChanged("FName");
					this.OnFNameChanged();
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
					this.OnFTimeChanging(value);
					this.SendPropertyChanging();
					this._FTime = value;
					this.SendPropertyChanged("FTime");
					this.OnFTimeChanged();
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

        #region ==========方法体==========
        /// <summary>
		/// 获取PDF对象
		/// </summary>
		/// <param name="baseid"></param>
		/// <returns></returns>
        public static byte[] GetCertFile(int baseid)
        {
            dcCertDataContext dcCert = dcCertDataContext.GetContext();
            TCertPDF _PDF = dcCert.TCertPDF.SingleOrDefault(p => p.BaseID.Equals(baseid));
            if (_PDF != null)
            {
                return _PDF.CertFile.ToArray();
            }
            else
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 导入PDF证书
        /// </summary>
        /// <returns></returns>
        public bool DataInsert()
        {
            dcCertDataContext dcCert = dcCertDataContext.GetContext();
            try
            {

                TCertPDF _TCertPDF = dcCert.TCertPDF.SingleOrDefault(p => p.BaseID.Equals(this.BaseID));
                if (_TCertPDF != null)
                {
                    //录入PDF历史表
                    TCertPDFHistory TCertPDFHistory = new TCertPDFHistory
                    {
                        ID = 0,
                        BaseID = _TCertPDF.BaseID,
                        FName = _TCertPDF.FName,
                        FTime = _TCertPDF.FTime,
                        CertFile = _TCertPDF.CertFile
                    };
                    dcCert.TCertPDFHistory.InsertOnSubmit(TCertPDFHistory);

                    _TCertPDF.FTime = dcCert.Systime.First().Now;
                    _TCertPDF.FName = this.FName;
                    _TCertPDF.CertFile = this.CertFile;
                }
                else
                {
                    TCertPDF _NCertPDF = new TCertPDF
                    {
                        ID = this.ID,
                        BaseID = this.BaseID,
                        FName = this.FName,
                        CertFile = this.CertFile,
                        FTime = dcCert.Systime.First().Now
                    };

                    dcCert.TCertPDF.InsertOnSubmit(_NCertPDF);
                }
                dcCert.SubmitChanges();
            }
            catch (Exception exp)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "CTCertPDF.DataInsert()");
                return false;
            }

            return true;
        }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertPDFHistory")]
	public partial class TCertPDFHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _BaseID;
		
		private System.Data.Linq.Binary _CertFile;
		
		private string _FName;
		
		private System.Nullable<System.DateTime> _FTime;
		
		#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnBaseIDChanging(int value);
		partial void OnBaseIDChanged();
		partial void OnCertFileChanging(System.Data.Linq.Binary value);
		partial void OnCertFileChanged();
		partial void OnFNameChanging(string value);
		partial void OnFNameChanged();
		partial void OnFTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnFTimeChanged();
		#endregion
		
		public TCertPDFHistory()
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseID", DbType="Int NOT NULL")]
		public int BaseID
		{
			get
			{
				return this._BaseID;
			}
			set
			{
				if ((this._BaseID != value))
				{
					this.OnBaseIDChanging(value);
					this.SendPropertyChanging();
					this._BaseID = value;
					this.SendPropertyChanged("BaseID");
					this.OnBaseIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertFile", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CertFile
		{
			get
			{
				return this._CertFile;
			}
			set
			{
				if ((this._CertFile != value))
				{
					this.OnCertFileChanging(value);
					this.SendPropertyChanging();
					this._CertFile = value;
					this.SendPropertyChanged("CertFile");
					this.OnCertFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FName", DbType="VarChar(50)")]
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
					this.OnFNameChanging(value);
					this.SendPropertyChanging();
					this._FName = value;
					this.SendPropertyChanged("FName");
					this.OnFNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> FTime
		{
			get
			{
				return this._FTime;
			}
			set
			{
				if ((this._FTime != value))
				{
					this.OnFTimeChanging(value);
					this.SendPropertyChanging();
					this._FTime = value;
					this.SendPropertyChanged("FTime");
					this.OnFTimeChanged();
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
