/*
 * Maps the dbo.TFeeList fee-list row for LINQ to SQL and carries its form and apparatus child rows
 * in two plain in-memory lists that the mapping ignores. A new list number is the date prefix plus
 * a three-digit daily sequence. NewListFeeNo and SaveNewListFeeNo produce it inside a transaction
 * opened by LockFeeListNo, and SaveNewListFeeNo also inserts the buffered children under that
 * number. insertFeeForm saves a form and its derived apparatus rows at once, while
 * insertFeeFormNoSave only fills the lists. GetItem, update, printupdate and Delete each open a
 * fresh context and match rows by FeeListNo.
 */
namespace Platform.LinQData.ApparatusData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Windows.Forms;
    using Platform.Users;

	/// <summary>
	/// 费用清单
	/// </summary>
	[Table(Name = "dbo.TFeeList")]

    public class TFeeList : INotifyPropertyChanging, INotifyPropertyChanged
    {

        #region GetItem

        /// <summary>
        /// Shared by every instance because SendPropertyChanging never names the property; the
        /// empty name reports the change without saying which member changed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _FeeListNo;

        private string _CompanyNo;

        private string _CompanyName;

        private DateTime _DateOfFee;

        private DateTime _DateOfPrint;

        private string _Remark;

        private decimal _FeeTotal;
        /// <summary>
        /// Not mapped to a column, so LINQ to SQL never loads or saves it; GetItem fills it by
        /// FeeListNo, and SaveNewListFeeNo inserts its entries.
        /// </summary>
        public List<TFeeListForm> _listform = new List<TFeeListForm>();

        /// <summary>
        /// Also unmapped; insertFeeForm and insertFeeFormNoSave append derived apparatus rows here
        /// with AddRange, which throws if the list was set to null.
        /// </summary>
        public List<TFeeListAppa> _listappa = new List<TFeeListAppa>();

        public TFeeList()
        {
        }

        /// <summary>
        /// 唯一行标识
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Every setter follows this pattern: events fire only when the value really
                // differs, and PropertyChanging fires before the write so a tracking DataContext
                // can record the old state first.
                if ((_ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// 清单编号
        /// </summary>
        [Column(Storage = "_FeeListNo", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string FeeListNo
        {
            get
            {
                return _FeeListNo;
            }
            set
            {
                if ((_FeeListNo != value))
                {
                    this.SendPropertyChanging();
                    this._FeeListNo = value;
                    this.SendPropertyChanged("FeeListNo");
                }
            }
        }

        /// <summary>
        /// 工号
        /// </summary>
        [Column(Storage = "_CompanyNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CompanyNo
        {
            get
            {
                return _CompanyNo;
            }
            set
            {
                if ((_CompanyNo != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyNo = value;
                    this.SendPropertyChanged("CompanyNo");
                }
            }
        }

        /// <summary>
        /// 业务员姓名
        /// </summary>
        [Column(Storage = "_CompanyName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                if ((_CompanyName != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyName = value;
                    this.SendPropertyChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Column(Storage = "_DateOfFee", DbType = "SmallDateTime NOT NULL")]
        public DateTime DateOfFee
        {
            get
            {
                return _DateOfFee;
            }
            set
            {
                if ((_DateOfFee != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfFee = value;
                    this.SendPropertyChanged("DateOfFee");
                }
            }
        }

        /// <summary>
        /// 打印时间
        /// </summary>
        [Column(Storage = "_DateOfPrint", DbType = "SmallDateTime NOT NULL")]
        public DateTime DateOfPrint
        {
            get
            {
                return _DateOfPrint;
            }
            set
            {
                if ((_DateOfPrint != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfPrint = value;
                    this.SendPropertyChanged("DateOfPrint");
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(Storage = "_Remark", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                if ((_Remark != value))
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }

        /// <summary>
        /// 费用合计
        /// </summary>
        [Column(Storage = "_FeeTotal", DbType = "Decimal(18,2) NOT NULL")]
        public decimal FeeTotal
        {
            get
            {
                return _FeeTotal;
            }
            set
            {
                if ((_FeeTotal != value))
                {
                    this.SendPropertyChanging();
                    this._FeeTotal = value;
                    this.SendPropertyChanged("FeeTotal");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each field write; a DataContext tracking this entity listens to it to keep
        /// the original values used by SubmitChanges.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Tells bound listeners which property now holds a new value; nothing is raised when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region CreateNew
        /// <summary>
        /// 创建新费用清单编号
        /// </summary>
        /// <returns></returns>
        public static TFeeList NewListFeeNo()
        {
            dcApparatusDataContext Ctx = null;
            try
            {
                // The prefix comes from the client clock, while DateOfFee below comes from the
                // server clock, so the two can name different days near midnight.
                string head = System.DateTime.Now.ToString("yyyyMMdd");
                Ctx = dcApparatusDataContext.GetContext();
                // Opens the connection and transaction that the rest of the method runs in; the
                // read of the highest number must come after this, or two callers could read the
                // same maximum.
                LockFeeListNo(Ctx, head);
                // Since all candidates share the same eight-character prefix and are zero-padded,
                // descending string order gives the highest suffix up to 999.
                TFeeList fee = Ctx.TFeeList.OrderByDescending(p => p.FeeListNo).Where(p => p.FeeListNo.StartsWith(head)).FirstOrDefault();
                int pidx = 0;
                if (fee != null)
                {
                    // Removes the prefix and parses the rest; for a latest number of head followed
                    // by 007 this gives 7, and the next number ends in 008. A non-numeric
                    // remainder throws and reaches the outer catch.
                    pidx = int.Parse(fee.FeeListNo.Replace(head, ""));
                }

                // Callers creating numbers at once are serialised by the lock taken in
                // LockFeeListNo, which is held until the new row is committed.
                string indx = head + (pidx + 1).ToString("000");

                try
                {
                    // The new header starts with blank company name and remark and a zero total;
                    // the current user's name fills CompanyNo, and ID is left for the database
                    // identity column.
                    TFeeList fee2 = new TFeeList()
                    {
                        FeeListNo = indx, 
                        CompanyNo = User.CurrentUser.Name, 
                        CompanyName = "", 
                        DateOfFee = Ctx.Systime.First().Now, 
                        DateOfPrint =new System.DateTime(1900, 1, 1), 
                        FeeTotal = 0,
                        ID = 0,
                        Remark = ""
                    };
                    // The child lists of the returned object are reset to empty, since a freshly
                    // numbered list has no forms or apparatus yet.
                    Ctx.TFeeList.InsertOnSubmit(fee2);
                    fee2._listform = new List<TFeeListForm>();
                    fee2._listappa = new List<TFeeListAppa>();
                    // SubmitChanges runs on the connection and transaction opened by
                    // LockFeeListNo, so the insert and the range lock commit together.
                    Ctx.SubmitChanges();
                    Ctx.Transaction.Commit();

                    return fee2;
                }
                
                catch(Exception err)
                {
                    // On failure Commit is not reached; the finally block closes the connection
                    // without committing, the user sees the exception text, and the caller gets
                    // null.
                    MessageBox.Show(err.ToString());
                    
                    return null;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return null;
            }
            finally
            {
                // Ctx is null only if GetContext itself threw; otherwise the connection opened in
                // LockFeeListNo is always closed here, on success or failure.
                if (Ctx != null)
                    Ctx.Connection.Close();
            }
        }
        
        /// <summary>
        /// 以新费用清单编号保存
        /// </summary>
        /// <returns></returns>
        public TFeeList SaveNewListFeeNo()
        {
            dcApparatusDataContext Ctx = null;
            try
            {
                // Numbering works exactly as in NewListFeeNo, but the header fields are copied
                // from this unsaved instance and its buffered child rows are saved with it.
                string head = System.DateTime.Now.ToString("yyyyMMdd");
                Ctx = dcApparatusDataContext.GetContext();
                LockFeeListNo(Ctx, head);
                TFeeList fee = Ctx.TFeeList.OrderByDescending(p => p.FeeListNo).Where(p => p.FeeListNo.StartsWith(head)).FirstOrDefault();
                int pidx = 0;
                if (fee != null)
                {
                    pidx = int.Parse(fee.FeeListNo.Replace(head, ""));
                }

                string indx = head + (pidx + 1).ToString("000");

                try
                {
                    // FeeTotal, CompanyName and Remark come from this object, but CompanyNo and
                    // DateOfFee are reset to the current user and the server time.
                    TFeeList fee2 = new TFeeList()
                    {
                        FeeListNo = indx,
                        CompanyNo = User.CurrentUser.Name,
                        CompanyName = this.CompanyName,
                        DateOfFee = Ctx.Systime.First().Now,
                        DateOfPrint = new System.DateTime(1900, 1, 1),
                        FeeTotal = this.FeeTotal,
                        ID = 0,
                        Remark = this.Remark
                    };
                    Ctx.TFeeList.InsertOnSubmit(fee2);

                    // Restamps every buffered form and apparatus row with the new number before
                    // inserting them, so children added by insertFeeFormNoSave under any earlier
                    // number end up under this header.
                    foreach(TFeeListForm form in this._listform)
                    {
                        form.FeeListNo = indx;
                    }

                    foreach (TFeeListAppa appa in this._listappa)
                    {
                        appa.FeeListNo = indx;
                    }

                    // Both child sets are inserted in the same SubmitChanges and transaction as
                    // the header, so they commit or fail together.
                    Ctx.TFeeListForm.InsertAllOnSubmit(this._listform.ToArray());
                    Ctx.TFeeListAppa.InsertAllOnSubmit(this._listappa.ToArray());

                    // The returned object carries empty child lists; the filled lists stay on this
                    // instance.
                    fee2._listappa = new List<TFeeListAppa>();
                    Ctx.SubmitChanges();
                    Ctx.Transaction.Commit();

                    // Set only after Commit succeeds, so on failure this keeps its earlier number;
                    // the assignment raises the change events on this instance.
                    this.FeeListNo = indx;

                    return fee2;
                }

                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());

                    return null;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return null;
            }
            finally
            {
                if (Ctx != null)
                    Ctx.Connection.Close();
            }
        }

        /// <summary>
        /// Must be called first on a new context; it leaves the connection open and a transaction
        /// pending, and the caller must commit it and close the connection.
        /// </summary>
        private static void LockFeeListNo(dcApparatusDataContext Ctx, string head)
        {
            Ctx.Connection.Open();
            Ctx.Transaction = Ctx.Connection.BeginTransaction();
            // UPDLOCK with HOLDLOCK takes a range lock on the prefix, so it blocks other callers
            // even when no row for the day exists yet; the count result itself is discarded.
            Ctx.ExecuteCommand("SELECT COUNT(*) FROM dbo.TFeeList WITH (UPDLOCK, HOLDLOCK) WHERE FeeListNo LIKE {0}", head + "%");
        }
        #endregion

        #region search
        /// <summary>
        /// 根据费用清单号查找
        /// </summary>
        /// <param name="FeeListNo"></param>
        /// <returns></returns>
        public static TFeeList GetItem(string FeeListNo)
        {
            try
            {
                // Returns null both when no header matches and when any query throws; the error
                // case is only written to the XML event log.
                using (dcApparatusDataContext Ctx = dcApparatusDataContext.GetContext())
                {
                    TFeeList list = Ctx.TFeeList.Where(p => p.FeeListNo.Equals(FeeListNo)).FirstOrDefault();
                    if (list == null)
                        return null;

                    // Children are read with separate queries and put into the unmapped lists,
                    // each sorted by FormNo.
                    list._listform = Ctx.TFeeListForm.Where(p => p.FeeListNo.Equals(FeeListNo)).OrderBy(p => p.FormNo).ToList();
                    list._listappa = Ctx.TFeeListAppa.Where(p => p.FeeListNo.Equals(FeeListNo)).OrderBy(p => p.FormNo).ToList();
                    return list;
                }
            }
            catch (Exception err)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(err.Message,
                     Platform.EventLog.EventTypes.Error, "TForm.GetItem");
            }
            return null;
        }
        #endregion

        #region insert
        /// <summary>
        /// 增加费用
        /// </summary>
        /// <returns> </returns>
        public bool insertFeeForm(TFeeListForm feeform)
        {
            try
            {
                using (dcApparatusDataContext Ctx = dcApparatusDataContext.GetContext())
                {
                    // Registers the form for insert; the caller must already have set
                    // feeform.FeeListNo, because the derived rows copy it from the form, not from
                    // this.
                    Ctx.TFeeListForm.InsertOnSubmit(feeform);
                    if (this._listform == null)
                    {
                        this._listform = new List<TFeeListForm>();
                    }
                    this._listform.Add(feeform);

                    List<TFeeListAppa> enotices = new List<TFeeListAppa>();
                    // Builds one apparatus fee row for each TApparatus row with the same FormNo; a
                    // form with no apparatus adds only the form row.
                    foreach (TApparatus en in Ctx.TApparatus.Where(p => p.FormNo.Equals(feeform.FormNo)))
                    {
                        // Fee_ActualPay holds the amount still owed. When PayType is 免征 it is
                        // Fee_Maintain + Fee_Other - Fee_ActualPay, for example 40 + 10 - 5 = 45;
                        // otherwise it is Fee_DisAmount - Fee_ActualPay, for example 100 - 30 =
                        // 70. A null PayType throws and the method returns false.
                        TFeeListAppa enotice = new TFeeListAppa()
                        {
                            FeeListNo = feeform.FeeListNo,
                            FormNo = feeform.FormNo,
                            ItemNo = en.ItemNo,
                            IsNotice = true,
                            Fee_DisAmount = en.Fee_DisAmount,
                            Name = en.Name,
                            Model = en.Model,
                            ProductNo = en.ProductNo,
                            Fee_ActualPay = en.PayType.Equals("免征") ? en.Fee_Maintain + en.Fee_Other - en.Fee_ActualPay : en.Fee_DisAmount - en.Fee_ActualPay,
                            Fee_Amount = en.Fee_Amount,
                            Fee_Discount = en.Fee_Discount,
                            Fee_Maintain = en.Fee_Maintain,
                            Fee_Other = en.Fee_Other,
                            Fee_Price = en.Fee_Price,
                            Memo = en.PayType.Equals("免征") ? en.PayType + " " + en.Memo : en.Memo,
                            Quantity = en.Quantity,
                            ID = 0,
                            PayType = en.PayType
                        };
                        enotices.Add(enotice);
                    }

                    // Form and apparatus rows go to the database in one SubmitChanges, but the
                    // in-memory lists are already updated by then.
                    Ctx.TFeeListAppa.InsertAllOnSubmit(enotices.ToArray());
                    this._listappa.AddRange(enotices);
                    Ctx.SubmitChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(err.Message,
                    Platform.EventLog.EventTypes.Error, "TForm.Insert");
            }
            return false;
        }

        /// <summary>
        /// 增加费用（不保存）
        /// </summary>
        /// <returns> </returns>
        public bool insertFeeFormNoSave(TFeeListForm feeform)
        {
            try
            {
                // The context here only reads TApparatus; nothing is inserted, and the rows wait
                // in the lists until SaveNewListFeeNo stores them.
                using (dcApparatusDataContext Ctx = dcApparatusDataContext.GetContext())
                {
                    if (this._listform == null)
                    {
                        this._listform = new List<TFeeListForm>();
                    }
                    this._listform.Add(feeform);

                    List<TFeeListAppa> enotices = new List<TFeeListAppa>();
                    foreach (TApparatus en in Ctx.TApparatus.Where(p => p.FormNo.Equals(feeform.FormNo)))
                    {
                        TFeeListAppa enotice = new TFeeListAppa()
                        {
                            FeeListNo = feeform.FeeListNo,
                            FormNo = feeform.FormNo,
                            ItemNo = en.ItemNo,
                            IsNotice = true,
                            Fee_DisAmount = en.Fee_DisAmount,
                            Name = en.Name,
                            Model = en.Model,
                            ProductNo = en.ProductNo,
                            Fee_ActualPay = en.PayType.Equals("免征") ? en.Fee_Maintain + en.Fee_Other - en.Fee_ActualPay : en.Fee_DisAmount - en.Fee_ActualPay,
                            Fee_Amount = en.Fee_Amount,
                            Fee_Discount = en.Fee_Discount,
                            Fee_Maintain = en.Fee_Maintain,
                            Fee_Other = en.Fee_Other,
                            Fee_Price = en.Fee_Price,
                            Memo = en.PayType.Equals("免征") ? en.PayType + " " + en.Memo : en.Memo,
                            Quantity = en.Quantity,
                            ID = 0,
                            PayType = en.PayType
                        };
                        enotices.Add(enotice);
                    }

                    // Builds the same derived rows as insertFeeForm, with the same Fee_ActualPay
                    // and Memo rules.
                    this._listappa.AddRange(enotices);
                    return true;
                }
            }
            catch (Exception err)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(err.Message,
                    Platform.EventLog.EventTypes.Error, "TForm.Insert");
            }
            return false;
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新费单
        /// </summary>
        /// <returns> </returns>
        public bool update()
        {
            try
            {
                using (dcApparatusDataContext Ctx = dcApparatusDataContext.GetContext())
                {
                    // Finds the stored header by FeeListNo; returns false when none exists, and on
                    // error the failure is only logged.
                    TFeeList list = Ctx.TFeeList.Where(p => p.FeeListNo == this.FeeListNo).FirstOrDefault();
                    if (list == null)
                        return false;

                    // Only these three fields are written back; FeeTotal, the dates and the child
                    // rows in the database are left unchanged.
                    list.CompanyNo = this.CompanyNo;
                    list.CompanyName = this.CompanyName;
                    list.Remark = this.Remark;
                    Ctx.SubmitChanges();
                    
                    return true;
                }
            }
            catch (Exception err)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(err.Message,
                    Platform.EventLog.EventTypes.Error, "TForm.update");
            }
            return false;
        }
        
        /// <summary>
        /// 更新费单并记录打印时间
        /// </summary>
        /// <returns> </returns>
        public bool printupdate()
        {
            try
            {
                using (dcApparatusDataContext Ctx = dcApparatusDataContext.GetContext())
                {
                    TFeeList list = Ctx.TFeeList.Where(p => p.FeeListNo == this.FeeListNo).FirstOrDefault();
                    if (list == null)
                        return false;

                    list.CompanyNo = this.CompanyNo;
                    list.CompanyName = this.CompanyName;
                    list.Remark = this.Remark;
                    // Same as update, except DateOfPrint is stamped with the database time,
                    // replacing the early default set when the list was created.
                    list.DateOfPrint = Ctx.Systime.First().Now;
                    Ctx.SubmitChanges();

                    return true;
                }
            }
            catch (Exception err)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(err.Message,
                    Platform.EventLog.EventTypes.Error, "TForm.update");
            }
            return false;
        }
        #endregion

        #region delete
        /// <summary>
        /// 删除费单
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcApparatusDataContext Ctx = dcApparatusDataContext.GetContext())
                {
                    // Header, form rows and apparatus rows sharing the number are removed in a
                    // single SubmitChanges.
                    Ctx.TFeeList.DeleteAllOnSubmit(Ctx.TFeeList.Where(p => p.FeeListNo == this.FeeListNo));
                    Ctx.TFeeListForm.DeleteAllOnSubmit(Ctx.TFeeListForm.Where(p => p.FeeListNo == this.FeeListNo));
                    Ctx.TFeeListAppa.DeleteAllOnSubmit(Ctx.TFeeListAppa.Where(p => p.FeeListNo == this.FeeListNo));
                    Ctx.SubmitChanges();
                    // True is also returned when no row matched; false means an exception was
                    // logged.
                    return true;
                }
            }
            catch (Exception err)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(err.Message, 
                                  Platform.EventLog.EventTypes.Error, "TCompany.Delete");
            }
            return false;
        }
        #endregion
    }
}
