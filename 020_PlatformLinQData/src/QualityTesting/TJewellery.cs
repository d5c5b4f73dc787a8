/*
 * Maps one row of the dbo.TJewellery table to a LINQ to SQL entity and adds methods that read and
 * write that row through dcQTDataContext. Each mapped property setter raises change notifications,
 * which a data context uses to track edits on the entities it loaded. GetItem, Update, Delete and
 * the three update methods each open their own context, look the row up by the current ID, change
 * or return it, and dispose the context. Insert adds this object itself to a new context, while
 * GetDataTable reads the vwJewellery view through a separate SQL executer. No method throws: each
 * catches exceptions, logs the message, and returns false or null.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Platform.LinQData.QualityTesting
{
[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TJewellery")]
    public partial class TJewellery : System.ComponentModel.INotifyPropertyChanging,
                                      System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// After Insert submits, the value the database generates is written back here because of
        /// the AutoSync setting on ID.
        /// </summary>
        private int _ID;
        private string _FormNo;
        private int _ItemNo;
        private string _CertNo;
        private string _WGMS;
        private string _FDJY;
        private string _GXTZ;
        private string _HWGP;
        private string _Memo;
        private string _ExcuteMan;
        private Nullable<DateTime> _ExcuteDate;
        private string _CheckMan;
        private Nullable<DateTime> _CheckDate;
        private string _ApproveMan;
        private Nullable<DateTime> _ApproveDate;
        private string _Conclusion;
        private string _Quality;
        private string _ZSL;
        private string _ZWKJGP;
        private string _Tech;
        /// <summary>
        /// Both binary fields hold Image column data; they stay null until set or loaded.
        /// </summary>
        private Binary _imgDatum;
        private Binary _Datum;

        /// <summary>
        /// The identity column is filled by the database, so a value set before Insert is not what
        /// gets stored; AutoSync.OnInsert copies the generated key back into this object once
        /// SubmitChanges succeeds.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true,
            IsDbGenerated = true)]
        public int ID
        {
            get { return _ID; }
            set
            {
                // Setting the same value again is ignored, so no hook runs and no event fires, and
                // a tracking context does not see an edit.
                if ((_ID != value))
                {
                    // The order matters: the Changing hook and the PropertyChanging event run
                    // while the field still holds the old value, which lets a tracking context
                    // keep the original before it is overwritten; PropertyChanged and the Changed
                    // hook run only after the field holds the new value.
                    OnIDChanging(value);
                    SendPropertyChanging();
                    _ID = value;
                    SendPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }

        /// <summary>
        /// The mapping marks this column as not nullable, so FormNo must be set before Insert; a
        /// null here fails at submit, and Insert then returns false.
        /// </summary>
        [Column(Storage = "_FormNo", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string FormNo
        {
            get { return _FormNo; }
            set
            {
                if ((_FormNo != value))
                {
                    OnFormNoChanging(value);
                    SendPropertyChanging();
                    _FormNo = value;
                    SendPropertyChanged("FormNo");
                    OnFormNoChanged();
                }
            }
        }

        /// <summary>
        /// An unset ItemNo is stored as 0, the default of int.
        /// </summary>
        [Column(Storage = "_ItemNo", DbType = "Int NOT NULL")]
        public int ItemNo
        {
            get { return _ItemNo; }
            set
            {
                if ((_ItemNo != value))
                {
                    OnItemNoChanging(value);
                    SendPropertyChanging();
                    _ItemNo = value;
                    SendPropertyChanged("ItemNo");
                    OnItemNoChanged();
                }
            }
        }

        /// <summary>
        /// The string columns below have no length check in code; a value longer than the declared
        /// VarChar size is only rejected by the database at submit time.
        /// </summary>
        [Column(Storage = "_CertNo", DbType = "VarChar(50)")]
        public string CertNo
        {
            get { return _CertNo; }
            set
            {
                if ((_CertNo != value))
                {
                    OnCertNoChanging(value);
                    SendPropertyChanging();
                    _CertNo = value;
                    SendPropertyChanged("CertNo");
                    OnCertNoChanged();
                }
            }
        }

        [Column(Storage = "_WGMS", DbType = "VarChar(100)")]
        public string WGMS
        {
            get { return _WGMS; }
            set
            {
                if ((_WGMS != value))
                {
                    OnWGMSChanging(value);
                    SendPropertyChanging();
                    _WGMS = value;
                    SendPropertyChanged("WGMS");
                    OnWGMSChanged();
                }
            }
        }

        [Column(Storage = "_FDJY", DbType = "VarChar(100)")]
        public string FDJY
        {
            get { return _FDJY; }
            set
            {
                if ((_FDJY != value))
                {
                    OnFDJYChanging(value);
                    SendPropertyChanging();
                    _FDJY = value;
                    SendPropertyChanged("FDJY");
                    OnFDJYChanged();
                }
            }
        }

        [Column(Storage = "_GXTZ", DbType = "VarChar(100)")]
        public string GXTZ
        {
            get { return _GXTZ; }
            set
            {
                if ((_GXTZ != value))
                {
                    OnGXTZChanging(value);
                    SendPropertyChanging();
                    _GXTZ = value;
                    SendPropertyChanged("GXTZ");
                    OnGXTZChanged();
                }
            }
        }

        [Column(Storage = "_HWGP", DbType = "VarChar(100)")]
        public string HWGP
        {
            get { return _HWGP; }
            set
            {
                if ((_HWGP != value))
                {
                    OnHWGPChanging(value);
                    SendPropertyChanging();
                    _HWGP = value;
                    SendPropertyChanged("HWGP");
                    OnHWGPChanged();
                }
            }
        }

        [Column(Storage = "_Memo", DbType = "VarChar(100)")]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if ((_Memo != value))
                {
                    OnMemoChanging(value);
                    SendPropertyChanging();
                    _Memo = value;
                    SendPropertyChanged("Memo");
                    OnMemoChanged();
                }
            }
        }

        [Column(Storage = "_ExcuteMan", DbType = "VarChar(30)")]
        public string ExcuteMan
        {
            get { return _ExcuteMan; }
            set
            {
                if ((_ExcuteMan != value))
                {
                    OnExcuteManChanging(value);
                    SendPropertyChanging();
                    _ExcuteMan = value;
                    SendPropertyChanged("ExcuteMan");
                    OnExcuteManChanged();
                }
            }
        }

        /// <summary>
        /// SmallDateTime keeps minute precision, so seconds in a value set here are rounded when
        /// the row is saved.
        /// </summary>
        [Column(Storage = "_ExcuteDate", DbType = "SmallDateTime")]
        public Nullable<DateTime> ExcuteDate
        {
            get { return _ExcuteDate; }
            set
            {
                // This is a lifted comparison: null compared with null counts as equal, so
                // clearing an already empty date raises nothing.
                if ((_ExcuteDate != value))
                {
                    OnExcuteDateChanging(value);
                    SendPropertyChanging();
                    _ExcuteDate = value;
                    SendPropertyChanged("ExcuteDate");
                    OnExcuteDateChanged();
                }
            }
        }

        [Column(Storage = "_CheckMan", DbType = "VarChar(30)")]
        public string CheckMan
        {
            get { return _CheckMan; }
            set
            {
                if ((_CheckMan != value))
                {
                    OnCheckManChanging(value);
                    SendPropertyChanging();
                    _CheckMan = value;
                    SendPropertyChanged("CheckMan");
                    OnCheckManChanged();
                }
            }
        }

        [Column(Storage = "_CheckDate", DbType = "SmallDateTime")]
        public Nullable<DateTime> CheckDate
        {
            get { return _CheckDate; }
            set
            {
                if ((_CheckDate != value))
                {
                    OnCheckDateChanging(value);
                    SendPropertyChanging();
                    _CheckDate = value;
                    SendPropertyChanged("CheckDate");
                    OnCheckDateChanged();
                }
            }
        }

        [Column(Storage = "_ApproveMan", DbType = "VarChar(30)")]
        public string ApproveMan
        {
            get { return _ApproveMan; }
            set
            {
                if ((_ApproveMan != value))
                {
                    OnApproveManChanging(value);
                    SendPropertyChanging();
                    _ApproveMan = value;
                    SendPropertyChanged("ApproveMan");
                    OnApproveManChanged();
                }
            }
        }

        [Column(Storage = "_ApproveDate", DbType = "SmallDateTime")]
        public Nullable<DateTime> ApproveDate
        {
            get { return _ApproveDate; }
            set
            {
                if ((_ApproveDate != value))
                {
                    OnApproveDateChanging(value);
                    SendPropertyChanging();
                    _ApproveDate = value;
                    SendPropertyChanged("ApproveDate");
                    OnApproveDateChanged();
                }
            }
        }

        [Column(Storage = "_Conclusion", DbType = "VarChar(300)")]
        public string Conclusion
        {
            get { return _Conclusion; }
            set
            {
                if ((_Conclusion != value))
                {
                    OnConclusionChanging(value);
                    SendPropertyChanging();
                    _Conclusion = value;
                    SendPropertyChanged("Conclusion");
                    OnConclusionChanged();
                }
            }
        }

        [Column(Storage = "_Quality", DbType = "VarChar(30)")]
        public string Quality
        {
            get { return _Quality; }
            set
            {
                if ((_Quality != value))
                {
                    OnQualityChanging(value);
                    SendPropertyChanging();
                    _Quality = value;
                    SendPropertyChanged("Quality");
                    OnQualityChanged();
                }
            }
        }

        [Column(Storage = "_ZSL", DbType = "VarChar(200)")]
        public string ZSL
        {
            get { return _ZSL; }
            set
            {
                if ((_ZSL != value))
                {
                    OnZSLChanging(value);
                    SendPropertyChanging();
                    _ZSL = value;
                    SendPropertyChanged("ZSL");
                    OnZSLChanged();
                }
            }
        }

        [Column(Storage = "_ZWKJGP", DbType = "VarChar(100)")]
        public string ZWKJGP
        {
            get { return _ZWKJGP; }
            set
            {
                if ((_ZWKJGP != value))
                {
                    OnZWKJGPChanging(value);
                    SendPropertyChanging();
                    _ZWKJGP = value;
                    SendPropertyChanged("ZWKJGP");
                    OnZWKJGPChanged();
                }
            }
        }

        [Column(Storage = "_Tech", DbType = "VarChar(100)")]
        public string Tech
        {
            get { return _Tech; }
            set
            {
                if ((_Tech != value))
                {
                    OnTechChanging(value);
                    SendPropertyChanging();
                    _Tech = value;
                    SendPropertyChanged("Tech");
                    OnTechChanged();
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps these large binary columns out of the optimistic concurrency
        /// check, so an update does not compare the stored image against the value first read.
        /// </summary>
        [Column(Storage = "_imgDatum", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public Binary imgDatum
        {
            get { return _imgDatum; }
            set
            {
                if ((_imgDatum != value))
                {
                    // The hook names for this property use a different spelling than the property
                    // itself; the declarations further down match these calls.
                    Onimg_DatumChanging(value);
                    SendPropertyChanging();
                    _imgDatum = value;
                    SendPropertyChanged("imgDatum");
                    Onimg_DatumChanged();
                }
            }
        }

        [Column(Storage = "_Datum", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public Binary Datum
        {
            get { return _Datum; }
            set
            {
                if ((_Datum != value))
                {
                    OnDatumChanging(value);
                    SendPropertyChanging();
                    _Datum = value;
                    SendPropertyChanged("Datum");
                    OnDatumChanged();
                }
            }
        }


        #region 基础操作

        /// <summary>
        /// Each setter calls its pair of hooks, the Changing one with the incoming value before
        /// assignment and the Changed one afterwards; a body for them can be given in another
        /// declaration of this partial class.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnFormNoChanging(string value);
        partial void OnFormNoChanged();
        partial void OnItemNoChanging(int value);
        partial void OnItemNoChanged();
        partial void OnCertNoChanging(string value);
        partial void OnCertNoChanged();
        partial void OnWGMSChanging(string value);
        partial void OnWGMSChanged();
        partial void OnFDJYChanging(string value);
        partial void OnFDJYChanged();
        partial void OnGXTZChanging(string value);
        partial void OnGXTZChanged();
        partial void OnHWGPChanging(string value);
        partial void OnHWGPChanged();
        partial void OnMemoChanging(string value);
        partial void OnMemoChanged();
        partial void OnExcuteManChanging(string value);
        partial void OnExcuteManChanged();
        partial void OnExcuteDateChanging(Nullable<DateTime> value);
        partial void OnExcuteDateChanged();
        partial void OnCheckManChanging(string value);
        partial void OnCheckManChanged();
        partial void OnCheckDateChanging(Nullable<DateTime> value);
        partial void OnCheckDateChanged();
        partial void OnApproveManChanging(string value);
        partial void OnApproveManChanged();
        partial void OnApproveDateChanging(Nullable<DateTime> value);
        partial void OnApproveDateChanged();
        partial void OnConclusionChanging(string value);
        partial void OnConclusionChanged();
        partial void OnQualityChanging(string value);
        partial void OnQualityChanged();
        partial void OnZSLChanging(string value);
        partial void OnZSLChanged();
        partial void OnZWKJGPChanging(string value);
        partial void OnZWKJGPChanged();
        partial void OnTechChanging(string value);
        partial void OnTechChanged();
        partial void Onimg_DatumChanging(Binary value);
        partial void Onimg_DatumChanged();
        partial void OnDatumChanging(Binary value);
        partial void OnDatumChanged();

        /// <summary>
        /// One static instance is shared by every entity and every property, so raising
        /// PropertyChanging allocates nothing; it carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each field changes, with the shared arguments above.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber, for example an object built with new and never attached to a
            // context, nothing is raised.
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the Changing event, this one builds new arguments on every call and names the
        /// property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region 查询对象

        /// <summary>
        /// The lookup uses the ID argument, not this object's ID, so any instance can fetch any
        /// row; it returns null both when no row matches and when the query fails, after logging.
        /// </summary>
        public TJewellery GetItem(int ID)
        {
            try
            {
                // The returned entity outlives this context, which is disposed on return; to
                // change or remove that row later, set its fields and call Update, Delete or one
                // of the update methods, which look it up again in a fresh context.
                using (dcQTDataContext dcc = dcQTDataContext.GetContext())
                {
                    var item = dcc.TJewellery.FirstOrDefault(p => p.ID == ID);
                    if (item == null) return null;


                    return item;
                }
            }
            catch (Exception e)
            {
                // Only the exception message is kept; the caller learns of the failure only
                // through the null result.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error,
                    "TJewellery.GetItem");
            }
            return null;
        }

        #endregion

        #region 插入数据

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            // Returns true only after SubmitChanges succeeds; any failure, such as a null FormNo,
            // is logged and turned into false.
            try
            {
                using (dcQTDataContext dcc = dcQTDataContext.GetContext())
                {
                    // This object itself becomes the tracked new entity, so after a successful
                    // submit its ID holds the generated key, for example 0 before the call and 42
                    // afterwards if the database assigns 42.
                    dcc.TJewellery.InsertOnSubmit(this);

                    dcc.SubmitChanges();

                    return true;
                }
            }
            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error,
                    "TJewellery.Insert");
            }
            return false;
        }

        #endregion

        #region 更新数据

        /// <summary>
        /// 更新ID对应记录的值，没有记录时返回false
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            // Loads the stored row with this object's ID and copies every field except ID onto it,
            // so the row ends up matching this object; returns false if no such row exists or the
            // submit fails.
            try
            {
                using (dcQTDataContext dcc = dcQTDataContext.GetContext())
                {
                    // The row must be read into this context first because only an entity the
                    // context tracks can be updated by SubmitChanges.
                    var item = dcc.TJewellery.FirstOrDefault(p => p.ID == ID);
                    if (item != null)
                    {
                        // Each assignment goes through the setter, so a column whose stored value
                        // equals this object's value stays unchanged; for example if only Memo
                        // differs, only Memo counts as modified.
                        item.CertNo = CertNo;
                        item.FormNo = FormNo;
                        item.ItemNo = ItemNo;
                        item.ApproveDate = ApproveDate;
                        item.FDJY = FDJY;
                        item.ApproveMan = ApproveMan;
                        item.ExcuteDate = ExcuteDate;
                        item.CertNo = CertNo;
                        item.CheckDate = CheckDate;
                        item.CheckMan = CheckMan;
                        item.Conclusion = Conclusion;
                        item.ExcuteMan = ExcuteMan;
                        item.GXTZ = GXTZ;
                        item.HWGP = HWGP;
                        item.Memo = Memo;
                        item.Quality = Quality;
                        item.Tech = Tech;
                        item.WGMS = WGMS;
                        item.ZSL = ZSL;
                        item.ZWKJGP = ZWKJGP;
                        item.imgDatum = this.imgDatum;
                        item.Datum = this.Datum;
                    }
                    else return false;

                    // If no field differed, nothing is written and the method still returns true;
                    // if the row was changed by someone else since it was read here, SubmitChanges
                    // throws a conflict, which the catch turns into false.
                    dcc.SubmitChanges();

                    return true;
                }
            }
            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error,
                    "TModelDatumOle.Insert");
            }
            return false;
        }

        #endregion

        #region 获取数据

        /// <summary>
        /// 报表数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetDataTable(string formno)
        {
            // Static, so it needs no instance; each call builds its own executer for the
            // QualityTesting database and returns all columns of vwJewellery for rows whose FormNo
            // matches.
            try
            {
                Platform.Data.PlatformDBExecuter db = new Platform.Data.PlatformDBExecuter(
                    Platform.Data.PlatformDataBases.QualityTesting);
                // The form number goes in as a parameter rather than being joined into the SQL
                // text.
                db.AddPara("FormNo", formno);
                System.Data.DataTable dt =
                    db.GetDataTableBySQL("select * from vwJewellery where FormNo=@formno");
                return dt;
            }
            catch (Exception e)
            {
                // Failures are logged with a different event type than the other methods and
                // return null, so callers must handle a null table as well as an empty one.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message,
                    Platform.EventLog.EventTypes.Unkown, "vwJewellery.GetDataTable");
                return null;
            }
        }

        #endregion

        #region 删除库中的数据

        /// <summary>
        /// 删除库中对应数据
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            // Returns true only when a row with this object's ID was found and the delete was
            // submitted; returns false when no row matches or when any step throws.
            try
            {
                using (dcQTDataContext dcc = dcQTDataContext.GetContext())
                {
                    // DeleteOnSubmit works only on an entity this context tracks, so the row is
                    // fetched here rather than passing this object.
                    var item = dcc.TJewellery.FirstOrDefault(p => p.ID == ID);

                    if (item == null) return false;

                    // The row is only marked here; nothing is removed from the database until the
                    // next line.
                    dcc.TJewellery.DeleteOnSubmit(item);

                    dcc.SubmitChanges();

                    return true;
                }
            }
            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error,
                    "TJewellery.Delete");
            }
            return false;
        }

        /// <summary>
        /// 更新检验员得相关数据
        /// </summary>
        /// <returns></returns>
        public bool updateExcute()
        {
            // Writes only the ExcuteMan and ExcuteDate columns to the stored row with this
            // object's ID and leaves the other columns as they are.
            try
            {
                using (dcQTDataContext dcc = dcQTDataContext.GetContext())
                {
                    var item = dcc.TJewellery.FirstOrDefault(p => p.ID == ID);
                    if (item == null) return false;

                    item.ExcuteMan = this.ExcuteMan;
                    // ExcuteDate must hold a value: if it is null, reading Value throws, the catch
                    // logs it, the method returns false, and since SubmitChanges is never reached
                    // the row keeps its old ExcuteMan too.
                    item.ExcuteDate = this.ExcuteDate.Value;

                    dcc.SubmitChanges();

                    return true;
                }
            }
            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error,
                    "TSpotcheck.updateExcute");
            }
            return false;
        }

        /// <summary>
        /// 更新核验人得相关数据
        /// </summary>
        /// <returns></returns>
        public bool updateCheck()
        {
            // Same pattern as the method above, but writing only CheckMan and CheckDate.
            try
            {
                using (dcQTDataContext dcc = dcQTDataContext.GetContext())
                {
                    var item = dcc.TJewellery.FirstOrDefault(p => p.ID == ID);
                    if (item == null) return false;

                    item.CheckMan = this.CheckMan;
                    // A null CheckDate makes Value throw before the submit, so nothing is written
                    // and the method returns false after logging.
                    item.CheckDate = this.CheckDate.Value;

                    dcc.SubmitChanges();

                    return true;
                }
            }
            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error,
                    "TSpotcheck.updateCheck");
            }
            return false;
        }

        /// <summary>
        /// 更新批准人得相关数据
        /// </summary>
        /// <returns></returns>
        public bool updateApprove()
        {
            // Same pattern again, writing only ApproveMan and ApproveDate to the row with this
            // object's ID; a missing row gives false.
            try
            {
                using (dcQTDataContext dcc = dcQTDataContext.GetContext())
                {
                    var item = dcc.TJewellery.FirstOrDefault(p => p.ID == ID);
                    if (item == null) return false;

                    item.ApproveMan = this.ApproveMan;
                    // As with the other two, a null ApproveDate throws here, the catch logs it,
                    // and the stored row is left unchanged with a false result.
                    item.ApproveDate = this.ApproveDate.Value;

                    dcc.SubmitChanges();

                    return true;
                }
            }
            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, Platform.EventLog.EventTypes.Error,
                    "TSpotcheck.updateApprove");
            }
            return false;
        }

        #endregion
    }
}
