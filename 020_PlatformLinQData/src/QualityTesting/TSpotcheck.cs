/*
 * Maps rows of the dbo.TSpotcheck table to a LINQ to SQL entity and runs each database operation
 * in its own short-lived data context. Callers give a record its defaults with New and save it
 * with Insert. They then move it through its workflow with the narrow update methods, each of
 * which re-reads the row by ID in a fresh context and copies only a few fields from this instance
 * before submitting. Every database method catches exceptions, logs the message to the XML event
 * log, and reports failure as null or false instead of throwing. Property setters raise
 * PropertyChanging before and PropertyChanged after each real change, so the data context can
 * track edits.
 */
namespace Platform.LinQData.QualityTesting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Platform.EventLog;

	/// <summary>
	/// Entity for one spot-check record. Only members that carry a Column attribute are persisted,
	/// so IsSelect lives in memory only. Instances returned by GetItem and GetList come from a
	/// context that has already been disposed, so editing them saves nothing by itself; Insert,
	/// Delete and the update methods are the paths that write to the table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TSpotcheck")]
	public class TSpotcheck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance is passed on every PropertyChanging raise, so setters allocate
		/// nothing for that event. Its empty property name tells listeners only that some property
		/// is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing fields named by each Column attribute's Storage setting. When LINQ to SQL loads
		/// a row it writes these fields directly, so no change events fire while a row is being
		/// materialized. The nullable fields mirror columns that allow NULL.
		/// </summary>
		private int _ID;
		private string _No;
		private string _TaskSource;
		private string _TestType;
		private string _CompanyName;
		private string _LegalPerson;
		private string _CompanyAddress;
		private string _LinkMan;
		private string _CompanyLinkAddress;
		private string _CompanyNo;
		private string _ZipCode;
		private string _Telephone;
		private string _Mobile;
		private string _ProductCompanyName;
		private string _ProductAddress;
		private string _ProductZipCode;
		private string _ProductLegalPerson;
		private string _ProductLinkman;
		private string _ProductTel;
		private string _ProductCompanyNo;
		private string _ProductCompanyScale;
		private string _SaleMoney;
		private string _Economictype;
		private string _Productionpermit;
		private string _ProductName;
		private string _Model;
		private string _ProductDate;
		private string _Logo;
		private string _Grade;
		private System.Nullable<decimal> _Quantity;
		private string _SampleBase;
		private string _ProductBatch;
		private string _ProductPrice;
		private string _BatchTotal;
		private string _Standard;
		private string _SpareAndLocation;
		private string _Sealingstate;
		private string _Samplinglocation;
		private string _IsPass;
		private string _SampleSendLastDate;
		private string _SampleSendAddress;
		private string _SuperviseSpotchecks;
		private string _SamplingName;
		private string _SamplingLinkMan;
		private string _SamplingAddress;
		private string _SamplingTel;
		private string _SamplingZipCode;
		private string _SamplingFax;
		private string _SamplingEmail;
		private string _SamplingPeples;
		private System.Nullable<System.DateTime> _SamplingDate;
		private string _NameOfFinished;
		private System.Nullable<System.DateTime> _DateFinished;
		private System.Nullable<System.DateTime> _DateFinishPlan;
		private string _Progress;
		private string _Group;
		private string _ExcuteMan;
		private System.Nullable<System.DateTime> _ExcuteDate;
		private string _CheckMan;
		private System.Nullable<System.DateTime> _CheckDate;
		private string _ApproveMan;
		private System.Nullable<System.DateTime> _ApproveDate;
		private string _CertNo;
		private string _Conclusion;
		private System.Nullable<decimal> _TestPrice;
		private System.Nullable<bool> _IsCharge;
		private System.Nullable<System.DateTime> _DateOfCharge;
		private string _NameOfCharge;
		private string _Memo;

		/// <summary>
		/// Leaves every field at its default: null for strings and nullables, 0 for _ID. LINQ to
		/// SQL needs a parameterless constructor to materialize rows, and New supplies working
		/// values for a fresh record.
		/// </summary>
		public TSpotcheck()
		{
		}
	
		#region   "EntityState"

		/// <summary>
		/// Has no Column attribute, so it is never read from or written to the table. It is false
		/// on every loaded instance, and New sets it to true.
		/// </summary>
		public bool IsSelect { get; set; } = false;

		/// <summary>
		/// Gives a fresh record its starting values before Insert: empty strings for text,
		/// 1900-01-01 as the placeholder for workflow dates, zero test price, no charge and a
		/// quantity of 1. 1900-01-01 is the lowest value a SmallDateTime column such as ExcuteDate,
		/// CheckDate or ApproveDate can hold, so these placeholders can be stored.
		/// DateTime.MinValue would fall outside the SQL Server date ranges.
		/// </summary>
		public void New()
		{
			int quantity = 1;
			DateTime dtNow = DateTime.Now;

			No = "";

			// New records start in the 在检 state. updateBack later returns a record to this same
			// value, and updateApprove moves it to 完检.
			Progress = "在检";
			DateFinished = new DateTime(1900, 1, 1);
			NameOfFinished = "";
			ProductName = "";
			Model = "";

			IsCharge = false;

			No = "";
			// Quantity is nullable, so this assignment stores the value 1 rather than leaving the
			// column NULL.
			Quantity = quantity;

			DateFinishPlan = dtNow.AddDays(7);

			Group = "";
			CompanyName = "";
			CompanyAddress = "";
			ZipCode = "";
			Telephone = "";
			LinkMan = "";
			Logo = "";

			IsSelect = true;

			DateFinishPlan = new DateTime(1900, 1, 1);

			ExcuteMan = "";
			// This is the same placeholder that updateFinish writes back into the three step dates
			// when Progress is 未检.
			ExcuteDate = new DateTime(1900, 1, 1);

			CheckMan = "";
			CheckDate = new DateTime(1900, 1, 1);

			ApproveMan = "";
			ApproveDate = new DateTime(1900, 1, 1);

			// DateOfCharge maps to DateTime, whose range also includes 1900-01-01, so it uses the
			// same placeholder.
			DateOfCharge = new DateTime(1900, 1, 1);
			decimal zero = 0;
			// Assigning 0 makes TestPrice.HasValue true from the start, so the saved column holds
			// 0.00 rather than NULL.
			TestPrice = zero;
		}


		#endregion

		#region " Data Access "
		/// <summary>
		/// Returns the first row whose No equals the given text. The comparison runs in SQL, so
		/// case sensitivity follows the database collation. It returns null both when no row
		/// matches and when the query throws (after logging), so callers cannot tell the two cases
		/// apart. The context is disposed on return and the entity is no longer tracked.
		/// </summary>
		public static TSpotcheck GetItem(string no)
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.No.Equals(no) select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return null;
					return item;
				}
			}
			catch (Exception ex)
			{
				// Nothing is rethrown. Control falls through to the final return null.
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetItem");
			}
			return null;
		}

		/// <summary>
		/// Same lookup, keyed on the identity ID instead of No. ID is the primary key, so at most
		/// one row can match.
		/// </summary>
		public static TSpotcheck GetItem(int ID)
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID.Equals(ID) select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return null;
					// Replaces a NULL IsCharge with false on the returned object only. Nothing is
					// submitted afterwards, so the stored column stays NULL. For example, a row
					// whose IsCharge is NULL comes back with IsCharge == false while the table
					// still holds NULL.
					item.IsCharge = item.IsCharge == null ? false : item.IsCharge.Value;
					return item;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetItem");
			}
			return null;
		}

		/// <summary>
		/// Queues this very instance for insertion and submits it. ID is marked IsDbGenerated with
		/// AutoSync.OnInsert, so after a successful SubmitChanges this.ID holds the identity value
		/// the database assigned. Delete and every update method then use that ID to find the row
		/// again. If No is null, the NOT NULL column rejects the row, and the failure is logged and
		/// reported as false.
		/// </summary>
		public bool Insert()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					dataContext.TSpotcheck.InsertOnSubmit(this);
					// If SubmitChanges throws, the catch logs the message and the method returns
					// false. In that case ID keeps whatever value it had before.
					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.Insert");
			}
			return false;
		}

		/// <summary>
		/// Reloads the stored row by ID and copies only CompanyName, CompanyAddress, ZipCode,
		/// Telephone and Group from this instance; all other properties here are ignored. It
		/// returns false when no row has this ID. Setters skip equal values, so SubmitChanges
		/// writes only the columns that actually differ and issues no UPDATE when none do.
		/// </summary>
		public bool update()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					// A fresh context does not track this instance, so the row is loaded anew and
					// the chosen fields are copied onto the tracked copy.
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					item.CompanyName = CompanyName;

					item.CompanyAddress = CompanyAddress;
					item.ZipCode = ZipCode;
					item.Telephone = Telephone;

					item.Group = Group;

					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.update");
			}
			return false;
		}

		/// <summary>
		/// Writes only Progress from this instance onto the stored row and leaves every other
		/// column as it is. A null Progress is written as NULL, because the column allows it.
		/// </summary>
		public bool updateSend()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					item.Progress = Progress;

					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.update");
			}
			return false;
		}

		/// <summary>
		/// Records who executed the test and when. ExcuteDate must have a value: reading .Value on
		/// a null ExcuteDate throws InvalidOperationException, which is caught and logged, so
		/// nothing is saved and the method returns false. The SmallDateTime column rounds to the
		/// nearest minute, so the seconds of ExcuteDate are not kept.
		/// </summary>
		public bool updateExcute()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					item.ExcuteMan = ExcuteMan;
					item.ExcuteDate = ExcuteDate.Value;

					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.updateExcute");
			}
			return false;
		}

		/// <summary>
		/// Same pattern for the check step: CheckMan and CheckDate are copied onto the stored row.
		/// A null CheckDate makes the method return false with nothing saved.
		/// </summary>
		public bool updateCheck()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					item.CheckMan = CheckMan;
					item.CheckDate = CheckDate.Value;

					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.updateCheck");
			}
			return false;
		}

		/// <summary>
		/// Copies the approver and approval date, then sets Progress to 完检 whatever this instance's
		/// Progress holds. A null ApproveDate throws before SubmitChanges, so the row is left
		/// unchanged and the method returns false.
		/// </summary>
		public bool updateApprove()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					item.ApproveMan = ApproveMan;
					item.ApproveDate = ApproveDate.Value;
					item.Progress = "完检";
					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.updateApprove");
			}
			return false;
		}

		/// <summary>
		/// Returns a record to 在检. The three step dates are overwritten with this instance's
		/// values, while ExcuteMan, CheckMan and ApproveMan stay as stored. All three dates must
		/// have values: if any is null, the .Value access throws before SubmitChanges, so no column
		/// changes and the method returns false.
		/// </summary>
		public bool updateBack()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					item.ExcuteDate = ExcuteDate.Value;
					item.ApproveDate = ApproveDate.Value;
					item.CheckDate = CheckDate.Value;

					item.Progress = "在检";
					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSample.updateApprove");
			}
			return false;
		}

		/// <summary>
		/// Stamps the row with the current user's name and the current time, and takes Progress
		/// from this instance. When that Progress is 未检, the three step dates go back to
		/// 1900-01-01, the same values New gives a fresh record. A null Progress throws in the
		/// Equals call before SubmitChanges, so the row stays unchanged and the method returns
		/// false.
		/// </summary>
		public bool updateFinish()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;
					item.NameOfFinished = Platform.Users.User.CurrentUser.Name;
					item.Progress = Progress;
					// DateTime.Now is local time. DateFinished is a DateTime column, so seconds
					// are kept here, unlike in the SmallDateTime step dates.
					item.DateFinished = DateTime.Now;

					// The check reads item.Progress, which was set from this instance's Progress
					// just above. The reset therefore follows the caller's value, not the value
					// stored before this call.
					if (item.Progress.Equals("未检"))
					{
						item.ExcuteDate = new DateTime(1900, 1, 1);
						item.CheckDate = new DateTime(1900, 1, 1);
						item.ApproveDate = new DateTime(1900, 1, 1);
					}

					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.update");
			}
			return false;
		}

		/// <summary>
		/// Copies the four charge fields exactly as they are, nulls included, so a null TestPrice
		/// or DateOfCharge here clears the stored column. No .Value is read, so unlike the step
		/// updates, a null date does not make this method fail.
		/// </summary>
		public bool updateCharge()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					item.TestPrice = TestPrice;
					item.NameOfCharge = NameOfCharge;
					item.IsCharge = IsCharge;
					item.DateOfCharge = DateOfCharge;

					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TSpotcheck.update");
			}
			return false;
		}

		/// <summary>
		/// Copies a subset of fields from getitem into this instance without touching the database.
		/// ID, Progress, the product and sampling fields, TestPrice and Quantity keep their current
		/// values here. Each assignment goes through the setter, so change events fire only for
		/// values that differ. There is no catch, so exceptions reach the caller: a null getitem
		/// throws NullReferenceException on the first line.
		/// </summary>
		public void Copy(TSpotcheck getitem)
		{
			No = getitem.No;

			CompanyName = getitem.CompanyName;
			CompanyAddress = getitem.CompanyAddress;
			ZipCode = getitem.ZipCode;
			Telephone = getitem.Telephone;

			// Each nullable date in this method is read through .Value. If DateFinishPlan,
			// DateFinished, ExcuteDate, CheckDate, ApproveDate or DateOfCharge is null on getitem,
			// InvalidOperationException is thrown partway through, and the fields assigned before
			// that point stay changed.
			DateFinishPlan = getitem.DateFinishPlan.Value;
			DateFinished = getitem.DateFinished.Value;
			Group = getitem.Group;
			CertNo = getitem.CertNo;


			ExcuteMan = getitem.ExcuteMan;
			CheckMan = getitem.CheckMan;
			ApproveMan = getitem.ApproveMan;


			ExcuteDate = getitem.ExcuteDate.Value;
			CheckDate = getitem.CheckDate.Value;
			ApproveDate = getitem.ApproveDate.Value;

			// IsCharge is copied as a nullable without .Value, so a null on getitem is copied as
			// null rather than throwing.
			IsCharge = getitem.IsCharge;

			ProductDate = getitem.ProductDate;

			NameOfCharge = getitem.NameOfCharge;
			DateOfCharge = getitem.DateOfCharge.Value;
		}

		/// <summary>
		/// Returns records sampled strictly between datefrom and dateto, ordered by SamplingDate
		/// ascending, whose No contains formno and whose CompanyName contains company. Contains
		/// becomes a SQL LIKE match, so an empty formno or company matches every row with a
		/// non-null value in that column. Rows with a NULL CompanyName or SamplingDate are never
		/// returned. The Progress parameter hides the Progress property, and the method reads no
		/// instance state at all.
		/// </summary>
		public List<TSpotcheck> GetList(string Progress, string formno, string company, DateTime datefrom, DateTime dateto)
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					// The value 全部 turns off the progress filter. Any other value must equal the
					// stored Progress exactly. A null Progress argument throws here, which is
					// logged and produces null.
					if (Progress.Equals("全部"))
						return (from p in dataContext.TSpotcheck where p.No.Contains(formno) && p.CompanyName.Contains(company) && p.SamplingDate > datefrom && p.SamplingDate < dateto orderby p.SamplingDate select p).ToList<TSpotcheck>();
					return (from p in dataContext.TSpotcheck where p.No.Contains(formno) && p.Progress.Equals(Progress) && p.CompanyName.Contains(company) && p.SamplingDate > datefrom && p.SamplingDate < dateto orderby p.SamplingDate select p).ToList<TSpotcheck>();
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TApparatus.GetList");
			}
			// Null means the query failed. A successful query with no matches returns an empty
			// list, so callers can tell the two cases apart by checking for null.
			return null;
		}

		/// <summary>
		/// Re-reads the row by ID in a fresh context, because DeleteOnSubmit needs an entity
		/// attached to that context and this instance belongs to no live context. It returns false
		/// when no row has this ID, so deleting the same record twice returns true and then false.
		/// </summary>
		public bool Delete()
		{
			try
			{
				using (dcQTDataContext dataContext = dcQTDataContext.GetContext())
				{
					TSpotcheck item = (from p in dataContext.TSpotcheck where p.ID == this.ID select p).FirstOrDefault<TSpotcheck>();
					if (item == null) return false;

					dataContext.TSpotcheck.DeleteOnSubmit(item);
					dataContext.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "Apparatus.Delete");
			}
			return false;
		}
		#endregion

		#region

		/// <summary>
		/// Identity primary key. The database assigns it on insert, and AutoSync.OnInsert copies
		/// the new value back into _ID. As a database-generated column it is left out of the
		/// INSERT, so any ID set before Insert is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated=true)]
			public int ID
			{
				get
				{
					return this._ID;
				}
				set
				{
					// The setter compares before writing, so assigning the current value raises
					// neither event and the context records no change. Every property below
					// follows the same pattern.
					if ((this._ID != value))
					{
						this.SendPropertyChanging();
						this._ID = value;
						this.SendPropertyChanged("ID");
					}
				}
			}
		
			/// <summary>
			/// The only string column marked NOT NULL, with CanBeNull=false. GetItem(string) and
			/// GetList search on it, and a value longer than 20 characters does not fit the
			/// VarChar(20) column.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_No", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
			public string No
			{
				get
				{
					return this._No;
				}
				set
				{
					if ((this._No != value))
					{
						this.SendPropertyChanging();
						this._No = value;
						this.SendPropertyChanged("No");
					}
				}
			}

			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskSource", DbType="VarChar(100)")]
		public string TaskSource
			{
				get
				{
					return this._TaskSource;
				}
				set
				{
					if ((this._TaskSource != value))
					{
						this.SendPropertyChanging();
						this._TaskSource = value;
						this.SendPropertyChanged("TaskSource");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestType", DbType="VarChar(20)")]
		public string TestType
			{
				get
				{
					return this._TestType;
				}
				set
				{
					if ((this._TestType != value))
					{
						this.SendPropertyChanging();
						this._TestType = value;
						this.SendPropertyChanged("TestType");
					}
				}
			}
		
			/// <summary>
			/// GetList matches its company argument against this column with a contains test.
			/// update and Copy both carry this value across.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="VarChar(200)")]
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
						this.SendPropertyChanging();
						this._CompanyName = value;
						this.SendPropertyChanged("CompanyName");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LegalPerson", DbType="VarChar(20)")]
			public string LegalPerson
			{
				get
				{
					return this._LegalPerson;
				}
				set
				{
					if ((this._LegalPerson != value))
					{
						this.SendPropertyChanging();
						this._LegalPerson = value;
						this.SendPropertyChanged("LegalPerson");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyAddress", DbType="VarChar(200)")]
			public string CompanyAddress
			{
				get
				{
					return this._CompanyAddress;
				}
				set
				{
					if ((this._CompanyAddress != value))
					{
						this.SendPropertyChanging();
						this._CompanyAddress = value;
						this.SendPropertyChanged("CompanyAddress");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkMan", DbType="VarChar(20)")]
			public string LinkMan
			{
				get
				{
					return this._LinkMan;
				}
				set
				{
					if ((this._LinkMan != value))
					{
						this.SendPropertyChanging();
						this._LinkMan = value;
						this.SendPropertyChanged("LinkMan");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyLinkAddress", DbType="VarChar(200)")]
			public string CompanyLinkAddress
			{
				get
				{
					return this._CompanyLinkAddress;
				}
				set
				{
					if ((this._CompanyLinkAddress != value))
					{
						this.SendPropertyChanging();
						this._CompanyLinkAddress = value;
						this.SendPropertyChanged("CompanyLinkAddress");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyNo", DbType="VarChar(100)")]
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
						this.SendPropertyChanging();
						this._CompanyNo = value;
						this.SendPropertyChanged("CompanyNo");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZipCode", DbType="VarChar(20)")]
			public string ZipCode
			{
				get
				{
					return this._ZipCode;
				}
				set
				{
					if ((this._ZipCode != value))
					{
						this.SendPropertyChanging();
						this._ZipCode = value;
						this.SendPropertyChanged("ZipCode");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telephone", DbType="VarChar(20)")]
			public string Telephone
			{
				get
				{
					return this._Telephone;
				}
				set
				{
					if ((this._Telephone != value))
					{
						this.SendPropertyChanging();
						this._Telephone = value;
						this.SendPropertyChanged("Telephone");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(20)")]
			public string Mobile
			{
				get
				{
					return this._Mobile;
				}
				set
				{
					if ((this._Mobile != value))
					{
						this.SendPropertyChanging();
						this._Mobile = value;
						this.SendPropertyChanged("Mobile");
					}
				}
			}
			
			/// <summary>
			/// Declared VarChar(20), narrower than the 100-character product columns next to it, so
			/// a longer name does not fit.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCompanyName", DbType="VarChar(20)")]
			public string ProductCompanyName
			{
				get
				{
					return this._ProductCompanyName;
				}
				set
				{
					if ((this._ProductCompanyName != value))
					{
						this.SendPropertyChanging();
						this._ProductCompanyName = value;
						this.SendPropertyChanged("ProductCompanyName");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAddress", DbType="VarChar(100)")]
			public string ProductAddress
			{
				get
				{
					return this._ProductAddress;
				}
				set
				{
					if ((this._ProductAddress != value))
					{
						this.SendPropertyChanging();
						this._ProductAddress = value;
						this.SendPropertyChanged("ProductAddress");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductZipCode", DbType="VarChar(100)")]
			public string ProductZipCode
			{
				get
				{
					return this._ProductZipCode;
				}
				set
				{
					if ((this._ProductZipCode != value))
					{
						this.SendPropertyChanging();
						this._ProductZipCode = value;
						this.SendPropertyChanged("ProductZipCode");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductLegalPerson", DbType="VarChar(100)")]
			public string ProductLegalPerson
			{
				get
				{
					return this._ProductLegalPerson;
				}
				set
				{
					if ((this._ProductLegalPerson != value))
					{
						this.SendPropertyChanging();
						this._ProductLegalPerson = value;
						this.SendPropertyChanged("ProductLegalPerson");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductLinkman", DbType="VarChar(100)")]
			public string ProductLinkman
			{
				get
				{
					return this._ProductLinkman;
				}
				set
				{
					if ((this._ProductLinkman != value))
					{
						this.SendPropertyChanging();
						this._ProductLinkman = value;
						this.SendPropertyChanged("ProductLinkman");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductTel", DbType="VarChar(100)")]
			public string ProductTel
			{
				get
				{
					return this._ProductTel;
				}
				set
				{
					if ((this._ProductTel != value))
					{
						this.SendPropertyChanging();
						this._ProductTel = value;
						this.SendPropertyChanged("ProductTel");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCompanyNo", DbType="VarChar(100)")]
			public string ProductCompanyNo
			{
				get
				{
					return this._ProductCompanyNo;
				}
				set
				{
					if ((this._ProductCompanyNo != value))
					{
						this.SendPropertyChanging();
						this._ProductCompanyNo = value;
						this.SendPropertyChanged("ProductCompanyNo");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCompanyScale", DbType="VarChar(100)")]
			public string ProductCompanyScale
			{
				get
				{
					return this._ProductCompanyScale;
				}
				set
				{
					if ((this._ProductCompanyScale != value))
					{
						this.SendPropertyChanging();
						this._ProductCompanyScale = value;
						this.SendPropertyChanged("ProductCompanyScale");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleMoney", DbType="VarChar(200)")]
			public string SaleMoney
			{
				get
				{
					return this._SaleMoney;
				}
				set
				{
					if ((this._SaleMoney != value))
					{
						this.SendPropertyChanging();
						this._SaleMoney = value;
						this.SendPropertyChanged("SaleMoney");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Economictype", DbType="VarChar(100)")]
			public string Economictype
			{
				get
				{
					return this._Economictype;
				}
				set
				{
					if ((this._Economictype != value))
					{
						this.SendPropertyChanging();
						this._Economictype = value;
						this.SendPropertyChanged("Economictype");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Productionpermit", DbType="VarChar(100)")]
			public string Productionpermit
			{
				get
				{
					return this._Productionpermit;
				}
				set
				{
					if ((this._Productionpermit != value))
					{
						this.SendPropertyChanging();
						this._Productionpermit = value;
						this.SendPropertyChanged("Productionpermit");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="VarChar(200)")]
			public string ProductName
			{
				get
				{
					return this._ProductName;
				}
				set
				{
					if ((this._ProductName != value))
					{
						this.SendPropertyChanging();
						this._ProductName = value;
						this.SendPropertyChanged("ProductName");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="VarChar(200)")]
			public string Model
			{
				get
				{
					return this._Model;
				}
				set
				{
					if ((this._Model != value))
					{
						this.SendPropertyChanging();
						this._Model = value;
						this.SendPropertyChanged("Model");
					}
				}
			}
			
			/// <summary>
			/// Stored as text rather than as a date, so no date range or conversion applies. Copy
			/// carries it over unchanged.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductDate", DbType="VarChar(50)")]
			public string ProductDate
			{
				get
				{
					return this._ProductDate;
				}
				set
				{
					if ((this._ProductDate != value))
					{
						this.SendPropertyChanging();
						this._ProductDate = value;
						this.SendPropertyChanged("ProductDate");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo", DbType="VarChar(200)")]
			public string Logo
			{
				get
				{
					return this._Logo;
				}
				set
				{
					if ((this._Logo != value))
					{
						this.SendPropertyChanging();
						this._Logo = value;
						this.SendPropertyChanged("Logo");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grade", DbType="VarChar(200)")]
			public string Grade
			{
				get
				{
					return this._Grade;
				}
				set
				{
					if ((this._Grade != value))
					{
						this.SendPropertyChanging();
						this._Grade = value;
						this.SendPropertyChanged("Grade");
					}
				}
			}
			
			/// <summary>
			/// Decimal(18,2) keeps two decimal places, so a quantity of 1.255 is stored with only
			/// two. New sets it to 1.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(18,2)")]
			public System.Nullable<decimal> Quantity
			{
				get
				{
					return this._Quantity;
				}
				set
				{
					// The comparison on nullable decimals is lifted: null to null counts as equal
					// and raises nothing, while null to 0 counts as a change.
					if ((this._Quantity != value))
					{
						this.SendPropertyChanging();
						this._Quantity = value;
						this.SendPropertyChanged("Quantity");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SampleBase", DbType="VarChar(100)")]
			public string SampleBase
			{
				get
				{
					return this._SampleBase;
				}
				set
				{
					if ((this._SampleBase != value))
					{
						this.SendPropertyChanging();
						this._SampleBase = value;
						this.SendPropertyChanged("SampleBase");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductBatch", DbType="VarChar(100)")]
			public string ProductBatch
			{
				get
				{
					return this._ProductBatch;
				}
				set
				{
					if ((this._ProductBatch != value))
					{
						this.SendPropertyChanging();
						this._ProductBatch = value;
						this.SendPropertyChanged("ProductBatch");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductPrice", DbType="VarChar(100)")]
			public string ProductPrice
			{
				get
				{
					return this._ProductPrice;
				}
				set
				{
					if ((this._ProductPrice != value))
					{
						this.SendPropertyChanging();
						this._ProductPrice = value;
						this.SendPropertyChanged("ProductPrice");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchTotal", DbType="VarChar(100)")]
			public string BatchTotal
			{
				get
				{
					return this._BatchTotal;
				}
				set
				{
					if ((this._BatchTotal != value))
					{
						this.SendPropertyChanging();
						this._BatchTotal = value;
						this.SendPropertyChanged("BatchTotal");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Standard", DbType="VarChar(100)")]
			public string Standard
			{
				get
				{
					return this._Standard;
				}
				set
				{
					if ((this._Standard != value))
					{
						this.SendPropertyChanging();
						this._Standard = value;
						this.SendPropertyChanged("Standard");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpareAndLocation", DbType="VarChar(100)")]
			public string SpareAndLocation
			{
				get
				{
					return this._SpareAndLocation;
				}
				set
				{
					if ((this._SpareAndLocation != value))
					{
						this.SendPropertyChanging();
						this._SpareAndLocation = value;
						this.SendPropertyChanged("SpareAndLocation");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sealingstate", DbType="VarChar(100)")]
			public string Sealingstate
			{
				get
				{
					return this._Sealingstate;
				}
				set
				{
					if ((this._Sealingstate != value))
					{
						this.SendPropertyChanging();
						this._Sealingstate = value;
						this.SendPropertyChanged("Sealingstate");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Samplinglocation", DbType="VarChar(100)")]
			public string Samplinglocation
			{
				get
				{
					return this._Samplinglocation;
				}
				set
				{
					if ((this._Samplinglocation != value))
					{
						this.SendPropertyChanging();
						this._Samplinglocation = value;
						this.SendPropertyChanged("Samplinglocation");
					}
				}
			}

		/// <summary>
		/// A text column of up to ten characters, not a bit, so any pass marker is stored as a
		/// string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPass", DbType = "VarChar(10)")]
		public string IsPass
		{
			get
			{
				return this._IsPass;
			}
			set
			{
				if ((this._IsPass != value))
				{
					this.SendPropertyChanging();
					this._IsPass = value;
					this.SendPropertyChanged("IsPass");
				}
			}
		}

		/// <summary>
		/// Stored as text, so no date range check applies to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SampleSendLastDate", DbType="VarChar(100)")]
			public string SampleSendLastDate
			{
				get
				{
					return this._SampleSendLastDate;
				}
				set
				{
					if ((this._SampleSendLastDate != value))
					{
						this.SendPropertyChanging();
						this._SampleSendLastDate = value;
						this.SendPropertyChanged("SampleSendLastDate");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SampleSendAddress", DbType="VarChar(100)")]
			public string SampleSendAddress
			{
				get
				{
					return this._SampleSendAddress;
				}
				set
				{
					if ((this._SampleSendAddress != value))
					{
						this.SendPropertyChanging();
						this._SampleSendAddress = value;
						this.SendPropertyChanged("SampleSendAddress");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuperviseSpotchecks", DbType="VarChar(200)")]
			public string SuperviseSpotchecks
			{
				get
				{
					return this._SuperviseSpotchecks;
				}
				set
				{
					if ((this._SuperviseSpotchecks != value))
					{
						this.SendPropertyChanging();
						this._SuperviseSpotchecks = value;
						this.SendPropertyChanged("SuperviseSpotchecks");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingName", DbType="VarChar(200)")]
			public string SamplingName
			{
				get
				{
					return this._SamplingName;
				}
				set
				{
					if ((this._SamplingName != value))
					{
						this.SendPropertyChanging();
						this._SamplingName = value;
						this.SendPropertyChanged("SamplingName");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingLinkMan", DbType="VarChar(200)")]
			public string SamplingLinkMan
			{
				get
				{
					return this._SamplingLinkMan;
				}
				set
				{
					if ((this._SamplingLinkMan != value))
					{
						this.SendPropertyChanging();
						this._SamplingLinkMan = value;
						this.SendPropertyChanged("SamplingLinkMan");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingAddress", DbType="VarChar(200)")]
			public string SamplingAddress
			{
				get
				{
					return this._SamplingAddress;
				}
				set
				{
					if ((this._SamplingAddress != value))
					{
						this.SendPropertyChanging();
						this._SamplingAddress = value;
						this.SendPropertyChanged("SamplingAddress");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingTel", DbType="VarChar(200)")]
			public string SamplingTel
			{
				get
				{
					return this._SamplingTel;
				}
				set
				{
					if ((this._SamplingTel != value))
					{
						this.SendPropertyChanging();
						this._SamplingTel = value;
						this.SendPropertyChanged("SamplingTel");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingZipCode", DbType="VarChar(200)")]
			public string SamplingZipCode
			{
				get
				{
					return this._SamplingZipCode;
				}
				set
				{
					if ((this._SamplingZipCode != value))
					{
						this.SendPropertyChanging();
						this._SamplingZipCode = value;
						this.SendPropertyChanged("SamplingZipCode");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingFax", DbType="VarChar(100)")]
			public string SamplingFax
			{
				get
				{
					return this._SamplingFax;
				}
				set
				{
					if ((this._SamplingFax != value))
					{
						this.SendPropertyChanging();
						this._SamplingFax = value;
						this.SendPropertyChanged("SamplingFax");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingEmail", DbType="VarChar(100)")]
			public string SamplingEmail
			{
				get
				{
					return this._SamplingEmail;
				}
				set
				{
					if ((this._SamplingEmail != value))
					{
						this.SendPropertyChanging();
						this._SamplingEmail = value;
						this.SendPropertyChanged("SamplingEmail");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingPeples", DbType="VarChar(100)")]
			public string SamplingPeples
			{
				get
				{
					return this._SamplingPeples;
				}
				set
				{
					if ((this._SamplingPeples != value))
					{
						this.SendPropertyChanging();
						this._SamplingPeples = value;
						this.SendPropertyChanged("SamplingPeples");
					}
				}
			}
			
			/// <summary>
			/// The only date that GetList filters and sorts on. New does not set it, so a record
			/// inserted without a sampling date stays NULL and is never returned by GetList.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingDate", DbType="DateTime")]
			public System.Nullable<System.DateTime> SamplingDate
			{
				get
				{
					return this._SamplingDate;
				}
				set
				{
					if ((this._SamplingDate != value))
					{
						this.SendPropertyChanging();
						this._SamplingDate = value;
						this.SendPropertyChanged("SamplingDate");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameOfFinished", DbType="VarChar(20)")]
			public string NameOfFinished
			{
				get
				{
					return this._NameOfFinished;
				}
				set
				{
					if ((this._NameOfFinished != value))
					{
						this.SendPropertyChanging();
						this._NameOfFinished = value;
						this.SendPropertyChanged("NameOfFinished");
					}
				}
			}
			
			/// <summary>
			/// updateFinish sets this to the current time. New sets 1900-01-01, and Copy requires
			/// it to be non-null.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFinished", DbType="DateTime")]
			public System.Nullable<System.DateTime> DateFinished
			{
				get
				{
					return this._DateFinished;
				}
				set
				{
					if ((this._DateFinished != value))
					{
						this.SendPropertyChanging();
						this._DateFinished = value;
						this.SendPropertyChanged("DateFinished");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFinishPlan", DbType="DateTime")]
			public System.Nullable<System.DateTime> DateFinishPlan
			{
				get
				{
					return this._DateFinishPlan;
				}
				set
				{
					if ((this._DateFinishPlan != value))
					{
						this.SendPropertyChanging();
						this._DateFinishPlan = value;
						this.SendPropertyChanged("DateFinishPlan");
					}
				}
			}
			
			/// <summary>
			/// Workflow state text. This class writes 在检 (in New and updateBack) and 完检 (in
			/// updateApprove). updateSend and updateFinish store whatever the caller set, and
			/// updateFinish resets the step dates when the value is 未检.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Progress", DbType="VarChar(20)")]
			public string Progress
			{
				get
				{
					return this._Progress;
				}
				set
				{
					if ((this._Progress != value))
					{
						this.SendPropertyChanging();
						this._Progress = value;
						this.SendPropertyChanged("Progress");
					}
				}
			}
			
			/// <summary>
			/// The column name is bracketed because GROUP is a reserved word in SQL, so the
			/// generated statements quote it as an identifier.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="VarChar(20)")]
			public string Group
			{
				get
				{
					return this._Group;
				}
				set
				{
					if ((this._Group != value))
					{
						this.SendPropertyChanging();
						this._Group = value;
						this.SendPropertyChanged("Group");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcuteMan", DbType="VarChar(30)")]
			public string ExcuteMan
			{
				get
				{
					return this._ExcuteMan;
				}
				set
				{
					if ((this._ExcuteMan != value))
					{
						this.SendPropertyChanging();
						this._ExcuteMan = value;
						this.SendPropertyChanged("ExcuteMan");
					}
				}
			}
			
			/// <summary>
			/// SmallDateTime keeps minute precision, and its lowest value is 1900-01-01, the
			/// placeholder that New and updateFinish store here.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcuteDate", DbType="SmallDateTime")]
			public System.Nullable<System.DateTime> ExcuteDate
			{
				get
				{
					return this._ExcuteDate;
				}
				set
				{
					if ((this._ExcuteDate != value))
					{
						this.SendPropertyChanging();
						this._ExcuteDate = value;
						this.SendPropertyChanged("ExcuteDate");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckMan", DbType="VarChar(30)")]
			public string CheckMan
			{
				get
				{
					return this._CheckMan;
				}
				set
				{
					if ((this._CheckMan != value))
					{
						this.SendPropertyChanging();
						this._CheckMan = value;
						this.SendPropertyChanged("CheckMan");
					}
				}
			}
			
			/// <summary>
			/// Also SmallDateTime, with the same placeholder and rounding as ExcuteDate.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="SmallDateTime")]
			public System.Nullable<System.DateTime> CheckDate
			{
				get
				{
					return this._CheckDate;
				}
				set
				{
					if ((this._CheckDate != value))
					{
						this.SendPropertyChanging();
						this._CheckDate = value;
						this.SendPropertyChanged("CheckDate");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveMan", DbType="VarChar(30)")]
			public string ApproveMan
			{
				get
				{
					return this._ApproveMan;
				}
				set
				{
					if ((this._ApproveMan != value))
					{
						this.SendPropertyChanging();
						this._ApproveMan = value;
						this.SendPropertyChanged("ApproveMan");
					}
				}
			}
			
			/// <summary>
			/// Also SmallDateTime. updateApprove writes it together with the switch of Progress to
			/// 完检.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="SmallDateTime")]
			public System.Nullable<System.DateTime> ApproveDate
			{
				get
				{
					return this._ApproveDate;
				}
				set
				{
					if ((this._ApproveDate != value))
					{
						this.SendPropertyChanging();
						this._ApproveDate = value;
						this.SendPropertyChanged("ApproveDate");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertNo", DbType="VarChar(50)")]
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
						this.SendPropertyChanging();
						this._CertNo = value;
						this.SendPropertyChanged("CertNo");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conclusion", DbType="VarChar(300)")]
			public string Conclusion
			{
				get
				{
					return this._Conclusion;
				}
				set
				{
					if ((this._Conclusion != value))
					{
						this.SendPropertyChanging();
						this._Conclusion = value;
						this.SendPropertyChanged("Conclusion");
					}
				}
			}
			
			/// <summary>
			/// Decimal(18,2), nullable. New sets 0, and updateCharge can set it back to NULL.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestPrice", DbType="Decimal(18,2)")]
			public System.Nullable<decimal> TestPrice
			{
				get
				{
					return this._TestPrice;
				}
				set
				{
					if ((this._TestPrice != value))
					{
						this.SendPropertyChanging();
						this._TestPrice = value;
						this.SendPropertyChanged("TestPrice");
					}
				}
			}
			
			/// <summary>
			/// Bit column that allows NULL. GetItem(int) turns NULL into false in memory only,
			/// while updateCharge and Copy pass a null through unchanged.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCharge", DbType="Bit")]
			public System.Nullable<bool> IsCharge
			{
				get
				{
					return this._IsCharge;
				}
				set
				{
					if ((this._IsCharge != value))
					{
						this.SendPropertyChanging();
						this._IsCharge = value;
						this.SendPropertyChanged("IsCharge");
					}
				}
			}
			
			/// <summary>
			/// Plain DateTime, so seconds are kept. updateCharge writes it without .Value, so it
			/// may be stored as NULL.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfCharge", DbType="DateTime")]
			public System.Nullable<System.DateTime> DateOfCharge
			{
				get
				{
					return this._DateOfCharge;
				}
				set
				{
					if ((this._DateOfCharge != value))
					{
						this.SendPropertyChanging();
						this._DateOfCharge = value;
						this.SendPropertyChanged("DateOfCharge");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameOfCharge", DbType="VarChar(30)")]
			public string NameOfCharge
			{
				get
				{
					return this._NameOfCharge;
				}
				set
				{
					if ((this._NameOfCharge != value))
					{
						this.SendPropertyChanging();
						this._NameOfCharge = value;
						this.SendPropertyChanged("NameOfCharge");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="VarChar(300)")]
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

		/// <summary>
		/// LINQ to SQL subscribes to PropertyChanging on entities it tracks and copies their
		/// original values before the first edit. The update methods rely on this so that
		/// SubmitChanges can find the changed columns.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is written, so listeners still see the old value. The shared
		/// empty args are passed, and the null check skips the raise when nobody listens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null)) this.PropertyChanging(this, emptyChangingEventArgs);
		}
		/// <summary>
		/// Raised after the write with the property's name. A new args object is built on each
		/// call, and nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null)) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}


		#endregion
	}
}
