/*
 * Maps rows of dbo.TChargeList, a charge record with company, charger, amounts and reference
 * numbers, to an entity that LINQ to SQL can track. It also adds static queries and instance
 * methods that create, list, replace and delete a charge together with its TChargeForm and
 * TChargeAsset rows. Every mapped setter raises PropertyChanging before storing a new value and
 * PropertyChanged after it, which is how the data context notices edits. Save gives the charge a
 * fresh number from NewChargeNo before inserting it. SaveModifyChargeList and Delete find the
 * stored rows by ID and by ChargeNo, so both must be set on the instance. Each save or delete also
 * writes one TTrack row per asset.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TChargeList")]
	public partial class TChargeList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is created once and passed to every PropertyChanging raise, whatever
		/// property changes, so a setter allocates nothing for that event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _ChargeType;

		private string _ChargeNo;

		private string _CompanyNo;

		private string _CompanyName;

		private System.DateTime _DateOfCharge;

		private string _NameOfCharger;

		private decimal _ChargeTotal;

		private string _Memo;

		private string _FeeListNo;

		private string _BillNo;

		private decimal _GetMoney;

		private decimal _UseMoney;

		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial methods. When no other part of the class implements one, the compiler
		/// removes the call and its argument evaluation, so the setters below cost nothing extra.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnChargeTypeChanging(string value);
		partial void OnChargeTypeChanged();
		partial void OnChargeNoChanging(string value);
		partial void OnChargeNoChanged();
		partial void OnCompanyNoChanging(string value);
		partial void OnCompanyNoChanged();
		partial void OnCompanyNameChanging(string value);
		partial void OnCompanyNameChanged();
		partial void OnDateOfChargeChanging(System.DateTime value);
		partial void OnDateOfChargeChanged();
		partial void OnNameOfChargerChanging(string value);
		partial void OnNameOfChargerChanged();
		partial void OnChargeTotalChanging(decimal value);
		partial void OnChargeTotalChanged();
		partial void OnMemoChanging(string value);
		partial void OnMemoChanged();
		partial void OnFeeListNoChanging(string value);
		partial void OnFeeListNoChanged();
		partial void OnBillNoChanging(string value);
		partial void OnBillNoChanged();
		partial void OnGetMoneyChanging(decimal value);
		partial void OnGetMoneyChanged();
		partial void OnUseMoneyChanging(decimal value);
		partial void OnUseMoneyChanged();
		#endregion

		/// <summary>
		/// Runs the OnCreated hook, if implemented, for new instances, including those the data
		/// context materializes from query results.
		/// </summary>
		public TChargeList()
		{
			OnCreated();
		}

		/// <summary>
		/// ID is filled in by the database identity. Because of AutoSync.OnInsert, the generated
		/// value is copied back into this property after the insert is submitted, so a value set
		/// before the insert is not stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The new value is compared with the stored one first, so assigning an equal value
				// raises no events and leaves the entity unmodified for the change tracker.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging must fire before the field is overwritten, because LINQ to
					// SQL uses it to capture the original values it compares against at submit
					// time.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

		/// <summary>
		/// The string columns are declared NOT NULL with CanBeNull=false, so every mapped string
		/// needs a value before the entity is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ChargeType
		{
			get
			{
				return this._ChargeType;
			}
			set
			{
				// String != compares contents, so assigning a different string object with the
				// same characters is treated as no change.
				if ((this._ChargeType != value))
				{
					this.OnChargeTypeChanging(value);
					this.SendPropertyChanging();
					this._ChargeType = value;
					this.SendPropertyChanged("ChargeType");
					this.OnChargeTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ChargeNo
		{
			get
			{
				return this._ChargeNo;
			}
			set
			{
				if ((this._ChargeNo != value))
				{
					this.OnChargeNoChanging(value);
					this.SendPropertyChanging();
					this._ChargeNo = value;
					this.SendPropertyChanged("ChargeNo");
					this.OnChargeNoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CompanyNo
		{
			get
			{
				return this._CompanyNo;
			}
			set
			{
				if ((this._CompanyNo != value))
				{
					this.OnCompanyNoChanging(value);
					this.SendPropertyChanging();
					this._CompanyNo = value;
					this.SendPropertyChanged("CompanyNo");
					this.OnCompanyNoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="VarChar(600) NOT NULL", CanBeNull=false)]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.OnCompanyNameChanging(value);
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
					this.OnCompanyNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfCharge", DbType="DateTime NOT NULL")]
		public System.DateTime DateOfCharge
		{
			get
			{
				return this._DateOfCharge;
			}
			set
			{
				if ((this._DateOfCharge != value))
				{
					this.OnDateOfChargeChanging(value);
					this.SendPropertyChanging();
					this._DateOfCharge = value;
					this.SendPropertyChanged("DateOfCharge");
					this.OnDateOfChargeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameOfCharger", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NameOfCharger
		{
			get
			{
				return this._NameOfCharger;
			}
			set
			{
				if ((this._NameOfCharger != value))
				{
					this.OnNameOfChargerChanging(value);
					this.SendPropertyChanging();
					this._NameOfCharger = value;
					this.SendPropertyChanged("NameOfCharger");
					this.OnNameOfChargerChanged();
				}
			}
		}

		/// <summary>
		/// ChargeTotal, GetMoney and UseMoney map to Decimal(18,2) columns. The column holds two
		/// decimal places, while the in-memory decimal can carry more.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeTotal", DbType="Decimal(18,2) NOT NULL")]
		public decimal ChargeTotal
		{
			get
			{
				return this._ChargeTotal;
			}
			set
			{
				if ((this._ChargeTotal != value))
				{
					this.OnChargeTotalChanging(value);
					this.SendPropertyChanging();
					this._ChargeTotal = value;
					this.SendPropertyChanged("ChargeTotal");
					this.OnChargeTotalChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
					this.OnMemoChanging(value);
					this.SendPropertyChanging();
					this._Memo = value;
					this.SendPropertyChanged("Memo");
					this.OnMemoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeListNo", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string FeeListNo
		{
			get
			{
				return this._FeeListNo;
			}
			set
			{
				if ((this._FeeListNo != value))
				{
					this.OnFeeListNoChanging(value);
					this.SendPropertyChanging();
					this._FeeListNo = value;
					this.SendPropertyChanged("FeeListNo");
					this.OnFeeListNoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				if ((this._BillNo != value))
				{
					this.OnBillNoChanging(value);
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
					this.OnBillNoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetMoney", DbType="Decimal(18,2) NOT NULL")]
		public decimal GetMoney
		{
			get
			{
				return this._GetMoney;
			}
			set
			{
				if ((this._GetMoney != value))
				{
					this.OnGetMoneyChanging(value);
					this.SendPropertyChanging();
					this._GetMoney = value;
					this.SendPropertyChanged("GetMoney");
					this.OnGetMoneyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMoney", DbType="Decimal(18,2) NOT NULL")]
		public decimal UseMoney
		{
			get
			{
				return this._UseMoney;
			}
			set
			{
				if ((this._UseMoney != value))
				{
					this.OnUseMoneyChanging(value);
					this.SendPropertyChanging();
					this._UseMoney = value;
					this.SendPropertyChanged("UseMoney");
					this.OnUseMoneyChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging only when a handler is attached, always with the shared argument
		/// object rather than the property's name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this allocates a new argument object on each raise so that it
		/// can carry the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace Platform.LinQData.ApparatusData
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class TChargeList
	{
		/// <summary>
		/// This property has no Column attribute, so it is never read from or written to the table.
		/// Only GeTChargeListByFormNo fills it, with the space-separated form numbers joined to the
		/// charge.
		/// </summary>
		public string TFormNos { get; set; }

		/// <summary>
		/// 检查是否已经收费
		/// </summary>
		/// <param name="FeeListNo">费用流水号</param>
		/// <returns>大于0已经收费，否则未收费</returns>
		public static int CheckChargeListByCNNo(string FeeListNo)
		{
			// Counts the charges whose FeeListNo contains the argument anywhere in it. A result of
			// zero means no charge references that fee number.
			dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
			// Contains becomes a SQL LIKE substring match, so an empty argument matches every row,
			// because the column is NOT NULL.
			int bomNo = dc.TChargeList.Where(p => p.FeeListNo.Contains(FeeListNo)).Count();
			return bomNo;
		}

		/// <summary>
		/// 获得收费单号
		/// </summary>
		/// <returns></returns>
		public static string NewChargeNo()
		{
			// Charge numbers take the form "C", then the current two-digit year, month and day,
			// then a three-digit daily counter.
			string head = "C" + DateTime.Now.ToString("yyMMdd");
			dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
			// The descending string sort brings the highest counter for today's prefix to the
			// front, because every counter is zero-padded to the same width.
			var oldOne = dc.TChargeList.OrderByDescending(p => p.ChargeNo).FirstOrDefault(p => p.ChargeNo.StartsWith(head));
			int no = 0;
			if (oldOne != null)
			{
				// Removing the prefix leaves only the counter digits, which are then parsed as an
				// integer.
				no = int.Parse(oldOne.ChargeNo.Replace(head, ""));
			}
			// For example, if the latest number today ends in 007, the next ends in 008. On the
			// first call of a day, the counter starts at 001.
			return head + (no + 1).ToString("000");
		}


		/// <summary>
		/// 读取收费单列表
		/// </summary>
		/// <param name="DateFrom">开始日期</param>
		/// <param name="DateTo">结束日期</param>
		/// <param name="chargeno">收费单号</param>
		/// <param name="chargeCompany">单位名称</param>
		/// <returns>收费单列表</returns>
		public static List<TChargeList> GeTChargeList(DateTime DateFrom,DateTime DateTo,string chargeno,string chargeCompany)
		{
			try
			{
				using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
				{
					// Lists charges within the date range whose charge number and company name
					// contain the given text. Results are sorted by charge number, newest first.
					var rd =
						from p in dc.TChargeList
						where p.DateOfCharge >= DateFrom && p.DateOfCharge < DateTo.AddDays(1)
							 && p.ChargeNo.Contains(chargeno) && p.CompanyName.Contains(chargeCompany)
						orderby p.ChargeNo descending
						select p;

					// ToList runs the query while the context is still open. A deferred query
					// returned from inside the using block would fail once the context is
					// disposed.
					return rd.ToList();
				}
			}
			catch (Exception exp)
			{
				// Errors are logged with the message only, and the caller receives an empty list,
				// so a failure looks the same as finding no charges.
				Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TApparatus.GetList");
			}
			return new List<TChargeList>();
		}


		/// <summary>
		/// 按单号读取收费单列表
		/// </summary>
		/// <param name="DateFrom">开始日期</param>
		/// <param name="DateTo">结束日期</param>
		/// <param name="formno">单号</param>
		/// <param name="NameOfCharge">收费人</param>
		/// <returns>收费单列表</returns>
		public static List<TChargeList> GeTChargeListByFormNo(DateTime DateFrom, DateTime DateTo, string formno,string NameOfCharge)
		{
			// The values are passed as SQL parameters, and DateTo is moved one day forward to make
			// the end date inclusive, as in GeTChargeList.
			System.Data.SqlClient.SqlParameter[] spas = {
					new System.Data.SqlClient.SqlParameter("@DateFrom",DateFrom),
					new System.Data.SqlClient.SqlParameter("@DateTo",DateTo.AddDays(1)),
					new System.Data.SqlClient.SqlParameter("@FormNo",formno),
					new System.Data.SqlClient.SqlParameter("@NameOfCharge",NameOfCharge)
			};
			// The left join is limited to forms whose FormNo contains @FormNo, and the "f.FormNo
			// is not null" filter drops charges with no such form. The result has one row per
			// matching form, so a charge with three matching forms appears three times.
			string sql = @"select c.*,f.FormNo from TChargeList c
                            left join (select * from TChargeForm where FormNo like '%'+@FormNo+'%') f
                            on f.ChargeNo=c.ChargeNo where f.FormNo is not null and DateOfCharge>=@DateFrom and DateOfCharge<@DateTo";
			// The charger filter is added only when a name is given, so a null or empty name
			// returns the charges of every charger.
			if (!string.IsNullOrEmpty(NameOfCharge)) { sql += " and NameOfCharger=@NameOfCharge"; }
			var chargeslist = Platform.Data.DBControler.Default.GetDataTableBySQL(Platform.Common.PlatformConfigs.Default.DbMain, sql, spas);
			List<TChargeList> resultlist = new List<TChargeList>();
			// A null table gives null rather than an empty list, so callers must check for both.
			if (chargeslist == null) { return null; }
			foreach (System.Data.DataRow chargeslistitem in chargeslist.Rows)
			{
				// Each column is converted with ToString and then parsed, so a field value that
				// cannot be parsed, such as an empty ID, throws out of the method, which has no
				// catch.
				TChargeList item = new TChargeList()
				{
					ID = int.Parse(chargeslistitem["ID"].ToString()),
					ChargeNo = chargeslistitem["ChargeNo"].ToString(),
					CompanyNo = chargeslistitem["CompanyNo"].ToString(),
					CompanyName = chargeslistitem["CompanyName"].ToString(),
					ChargeTotal = decimal.Parse(chargeslistitem["ChargeTotal"].ToString()),
					ChargeType = chargeslistitem["ChargeType"].ToString(),
					DateOfCharge = DateTime.Parse(chargeslistitem["DateOfCharge"].ToString()),
					Memo = chargeslistitem["Memo"].ToString(),
					NameOfCharger = chargeslistitem["NameOfCharger"].ToString(),
					TFormNos = chargeslistitem["FormNo"].ToString(),
					FeeListNo = chargeslistitem["FeeListNo"].ToString(),
					BillNo = chargeslistitem["BillNo"].ToString(),
					GetMoney = decimal.Parse(chargeslistitem["GetMoney"].ToString()),
					UseMoney = decimal.Parse(chargeslistitem["UseMoney"].ToString())
				};
				// Rows are merged by ChargeNo. The first row for a charge is kept, and later rows
				// only add their FormNo to it.
				TChargeList itemEx = resultlist.FirstOrDefault(p => p.ChargeNo.Equals(item.ChargeNo));
				if (itemEx == null) { resultlist.Add(item); }
				else
				{
					// For example, rows for one charge with forms F1 and F2 produce a single item
					// whose TFormNos is "F1 F2".
					itemEx.TFormNos = itemEx.TFormNos + " " + item.TFormNos;
				}
			}
			return resultlist;
		}

		/// <summary>
		/// 保存收费单
		/// </summary>
		/// <param name="chargeformlst">收费单产品列表</param>
		/// <param name="chargeappalst">收费单资产列表</param>
		public bool Save(Platform.LinQData.dsCharge.pdGetTChargeFormDataTable chargeformlst, Platform.LinQData.dsCharge.pdGetTChargeAppaDataTable chargeappalst)
		{

			try
			{
				using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
				{
					// The number is taken before anything is queued, so the form and asset rows
					// below carry the same ChargeNo as the main row.
					this.ChargeNo = NewChargeNo();
					dc.TChargeList.InsertOnSubmit(this);
					//遍历收费单下产品列表
					foreach (var form in chargeformlst)
					{
						// One TChargeForm row is created per row of the form table, each tied to
						// this charge through ChargeNo. Setting ID to zero leaves the key for the
						// database to assign.
						TChargeForm TFormcharge = new TChargeForm()
						{
							ChargeNo = this.ChargeNo,
							FormNo = form.FormNo,
							FeeCharge = form.FeeCharge,
							ID = 0
						};
						dc.TChargeForm.InsertOnSubmit(TFormcharge);
					}

					//遍历收费单下资产列表
					List<TTrack> trackinfolist = new List<TTrack>();
					// Each asset row gets a TChargeAppa record and a tracking entry that labels
					// the asset's location as moving from the uncharged state to the charged
					// state, with the charge number in ShelfNo.
					foreach (var appa in chargeappalst)
					{
						TChargeAppa Appacharge = new TChargeAppa()
						{
							ChargeNo = this.ChargeNo,
							FormNo = appa.FormNo,
							ItemNo = appa.ItemNo,
							FeeCharge = appa.FeeCharge,
							ID = 0
						};
						dc.TChargeAppa.InsertOnSubmit(Appacharge);

						//跟踪表
						TTrack trackinfo = new TTrack
						{
							FormNo = Appacharge.FormNo,
							ItemNo = Appacharge.ItemNo,
							FName = Platform.Users.User.CurrentUser.Name,
							FTime = dc.Systime.First().Now,
							LocationFrom = "未收费",
							LocationTo = "已收费",
							Object = "样品",
							Operation = "收费",
							OtherNo = "",
							ShelfNo = Appacharge.ChargeNo
						};
						trackinfolist.Add(trackinfo);
					}
					// Nothing reaches the database until this call. SubmitChanges opens its own
					// transaction when none is set, so the main row, forms, assets and tracks are
					// written together or not at all.
					dc.TTrack.InsertAllOnSubmit(trackinfolist);
					dc.SubmitChanges();
					return true;
				}
			}
			catch (Exception exp)
			{
				// On failure the message is logged and false is returned. The ChargeNo already
				// assigned stays on the instance.
				Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TApparatus.Insert");
			}
			return false;
		}

		/// <summary>
		/// Replaces a stored charge. It deletes the row with this ID and its forms and assets under
		/// this ChargeNo, then inserts this instance and the given tables again, with cancel and
		/// charge tracks, in one explicit transaction. It returns false when no row has this ID or
		/// on any error.
		/// </summary>
		public bool SaveModifyChargeList(Platform.LinQData.dsCharge.pdGetTChargeFormDataTable chargeformlst, Platform.LinQData.dsCharge.pdGetTChargeAppaDataTable chargeappalst)
		{
			// The context is created outside the try block so that the catch can reach its
			// transaction and roll it back.
			dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
			List<TTrack> trackinfolist = new List<TTrack>();
			try
			{

				// ID is the primary key, so at most one row matches. A missing row ends the method
				// before any transaction is started.
				TChargeList itemex = dc.TChargeList.SingleOrDefault(p => p.ID == this.ID);
				if (itemex == null)
				{
					return false;
				}
				// The delete is only queued here. It is written by the first SubmitChanges, after
				// the transaction below is in place.
				dc.TChargeList.DeleteOnSubmit(itemex);
				// The connection is opened by hand so that the transaction started on it can be
				// assigned to the context and shared by both SubmitChanges calls.
				if (dc.Connection.State != System.Data.ConnectionState.Open)
					dc.Connection.Open();
				dc.Transaction = dc.Connection.BeginTransaction();

				// The time is read once and used for every cancel track, while the charge tracks
				// further down read it again for each asset.
				DateTime time = dc.Systime.First().Now;

				// Child rows are found by the instance's own ChargeNo, not the stored row's, so
				// the instance must still hold the charge's number.
				var form = dc.TChargeForm.Where(p => p.ChargeNo == this.ChargeNo);

				foreach (var chargeinfo in form)
				{
					dc.TChargeForm.DeleteOnSubmit(chargeinfo);

					// Assets are removed form by form, so only asset rows whose FormNo matches one
					// of this charge's form rows are deleted here.
					var appa = dc.TChargeAppa.Where(p => p.ChargeNo == this.ChargeNo && p.FormNo.Equals(chargeinfo.FormNo));
					foreach (var chargeappa in appa)
					{
						dc.TChargeAppa.DeleteOnSubmit(chargeappa);
						//增加删除跟踪
						TTrack trackrecord = new TTrack
						{
							FName = Platform.Users.User.CurrentUser.Name,
							FormNo = chargeappa.FormNo,
							FTime = time,
							ItemNo = chargeappa.ItemNo,
							LocationTo = "未收费",
							LocationFrom = "已收费",
							Object = "样品",
							Operation = "取消收费",
							ShelfNo = chargeappa.FeeCharge.ToString("F0"),
							OtherNo = chargeappa.ChargeNo
						};
						trackinfolist.Add(trackrecord);
					}
				}
				// The first submit writes the removals inside the transaction. If the later insert
				// fails, they are rolled back and the method returns false.
				dc.SubmitChanges();

				// After this pause, the instance is queued for insert again with its current
				// ChargeNo, since no new number is drawn. The database gives it a new identity,
				// which AutoSync copies back into ID.
				System.Threading.Thread.Sleep(100);
				//插入最新
				dc.TChargeList.InsertOnSubmit(this);
				//遍历收费单下产品列表
				foreach (var chargeform in chargeformlst)
				{
					TChargeForm TFormcharge = new TChargeForm()
					{
						ChargeNo = this.ChargeNo,
						FormNo = chargeform.FormNo,
						FeeCharge = chargeform.FeeCharge,
						ID = 0
					};
					dc.TChargeForm.InsertOnSubmit(TFormcharge);
				}

				//遍历收费单下资产列表
				foreach (var appa in chargeappalst)
				{
					TChargeAppa Appacharge = new TChargeAppa()
					{
						ChargeNo = this.ChargeNo,
						FormNo = appa.FormNo,
						ItemNo = appa.ItemNo,
						FeeCharge = appa.FeeCharge,
						ID = 0
					};
					dc.TChargeAppa.InsertOnSubmit(Appacharge);

					//跟踪表
					TTrack trackinfo = new TTrack
					{
						FormNo = Appacharge.FormNo,
						ItemNo = Appacharge.ItemNo,
						FName = Platform.Users.User.CurrentUser.Name,
						FTime = dc.Systime.First().Now,
						LocationFrom = "未收费",
						LocationTo = "已收费",
						Object = "样品",
						Operation = "收费",
						OtherNo = "",
						ShelfNo = Appacharge.ChargeNo
					};
					trackinfolist.Add(trackinfo);
				}

				// The list holds both the cancel tracks built above and the charge tracks built in
				// the loop, and all of them are inserted in this second submit.
				dc.TTrack.InsertAllOnSubmit(trackinfolist);
				dc.SubmitChanges();
				// Both submits become permanent only at this commit. Until then they are visible
				// only through this transaction.
				dc.Transaction.Commit();
				return true;
			}
			catch (Exception exp)
			{
				// The transaction is null when the failure happened before BeginTransaction, for
				// example while looking up the stored row, so there is nothing to roll back in
				// that case.
				if (dc.Transaction != null) dc.Transaction.Rollback();
				Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.ToString(), Platform.EventLog.EventTypes.Error, "CChargeListSCM.SaveModifyChargeList()");
			}
			return false;
		}

		/// <summary>
		/// 删除收费单
		/// </summary>
		/// <returns></returns>
		public bool Delete()
		{
			// Deletes the charge row by ID, plus its forms and assets by ChargeNo, and adds a
			// tracking entry per asset that labels the asset as moving back from charged to
			// uncharged. It returns false after logging on any error.
			List<TTrack> trackinfolist = new List<TTrack>();
			try
			{
				using (dcApparatusDataContext dc = dcApparatusDataContext.GetContext())
				{
					//删除收费单主单
					var chargequeue = dc.TChargeList.Where(p => p.ID.Equals(this.ID));
					// Deletion goes through a query rather than a single lookup, so no matching ID
					// simply queues nothing instead of throwing.
					foreach (var qItem in chargequeue)
					{
						dc.TChargeList.DeleteOnSubmit(qItem);
					}

					//删除收费单产品
					var chargeformqueue = dc.TChargeForm.Where(p => p.ChargeNo.Equals(this.ChargeNo));
					foreach (var qItem in chargeformqueue)
					{
						dc.TChargeForm.DeleteOnSubmit(qItem);
					}

					//删除收费单资产
					var chargeappaqueue = dc.TChargeAppa.Where(p => p.ChargeNo.Equals(this.ChargeNo));
					// Unlike SaveModifyChargeList, every asset row with this ChargeNo is removed,
					// whether or not a form row matches it. Each asset's track puts the charge
					// number in ShelfNo and leaves OtherNo empty.
					foreach (var qItem in chargeappaqueue)
					{
						dc.TChargeAppa.DeleteOnSubmit(qItem);
						//增加删除跟踪
						TTrack trackrecord = new TTrack
						{
							FormNo = qItem.FormNo,
							ItemNo = qItem.ItemNo,
							FName = Platform.Users.User.CurrentUser.Name,
							FTime = dc.Systime.First().Now,
							LocationFrom = "已收费",
							LocationTo = "未收费",
							Object = "样品",
							Operation = "取消收费",
							OtherNo = "",
							ShelfNo = qItem.ChargeNo
						};
						trackinfolist.Add(trackrecord);
					}
					dc.TTrack.InsertAllOnSubmit(trackinfolist);
					// All the deletes and track inserts go out in this one submit, which uses its
					// own transaction, so a failure leaves the charge in place.
					dc.SubmitChanges();
					return true;
				}
			}
			catch (Exception exp)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(exp.Message, Platform.EventLog.EventTypes.Error, "TApparatus.Insert");
			}
			return false;
		}
	}
}
