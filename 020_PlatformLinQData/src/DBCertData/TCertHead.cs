/*
 * Maps dbo.TCertHead rows, each holding a certificate type, an image column and three X/Y
 * coordinate pairs, and provides lookup, listing, replace-by-type and coordinate update. Setters
 * raise PropertyChanging before and PropertyChanged after each real change, which lets a LINQ to
 * SQL context track edits to loaded rows. Each data method opens its own context, logs any
 * exception and turns it into a null, empty or false result. Insert leaves a single row for its
 * certificate type, while update changes only the coordinates of the row with the same ID.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
namespace Platform.LinQData.DBCertData
{
	[Table(Name="dbo.TCertHead")]
	public class TCertHead : object, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event, so no arguments object is created per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _ID;
		
		private string _CertType;
		
		private Binary _Datum;

		private int _ExcuteX;
		
		private int _ExcuteY;
		
		private int _CheckX;
		
		private int _CheckY;
		
		private int _ApproveX;
		
		private int _ApproveY;
		public TCertHead()
		{
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value the database generates back into ID once an
		/// insert is submitted.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[Column(Storage="_CertType", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string CertType
		{
			get
			{
				return this._CertType;
			}
			set
			{
				if ((this._CertType != value))
				{
					this.SendPropertyChanging();
					this._CertType = value;
					this.SendPropertyChanged("CertType");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the image out of the WHERE clause that LINQ to SQL builds for
		/// optimistic concurrency on update and delete.
		/// </summary>
		[Column(Storage="_Datum", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public Binary Datum
		{
			get
			{
				return this._Datum;
			}
			set
			{
				if ((this._Datum != value))
				{
					this.SendPropertyChanging();
					this._Datum = value;
					this.SendPropertyChanged("Datum");
				}
			}
		}
		
		[Column(Storage="_ExcuteX", DbType="Int NOT NULL")]
		public int ExcuteX
		{
			get
			{
				return this._ExcuteX;
			}
			set
			{
				if ((this._ExcuteX != value))
				{
					this.SendPropertyChanging();
					this._ExcuteX = value;
					this.SendPropertyChanged("ExcuteX");
				}
			}
		}
		
		[Column(Storage="_ExcuteY", DbType="Int NOT NULL")]
		public int ExcuteY
		{
			get
			{
				return this._ExcuteY;
			}
			set
			{
				if ((this._ExcuteY != value))
				{
					this.SendPropertyChanging();
					this._ExcuteY = value;
					this.SendPropertyChanged("ExcuteY");
				}
			}
		}
		
		[Column(Storage="_CheckX", DbType="Int NOT NULL")]
		public int CheckX
		{
			get
			{
				return this._CheckX;
			}
			set
			{
				if ((this._CheckX != value))
				{
					this.SendPropertyChanging();
					this._CheckX = value;
					this.SendPropertyChanged("CheckX");
				}
			}
		}
		
		[Column(Storage="_CheckY", DbType="Int NOT NULL")]
		public int CheckY
		{
			get
			{
				return this._CheckY;
			}
			set
			{
				if ((this._CheckY != value))
				{
					this.SendPropertyChanging();
					this._CheckY = value;
					this.SendPropertyChanged("CheckY");
				}
			}
		}
		
		[Column(Storage="_ApproveX", DbType="Int NOT NULL")]
		public int ApproveX
		{
			get
			{
				return this._ApproveX;
			}
			set
			{
				if ((this._ApproveX != value))
				{
					this.SendPropertyChanging();
					this._ApproveX = value;
					this.SendPropertyChanged("ApproveX");
				}
			}
		}
		
		[Column(Storage="_ApproveY", DbType="Int NOT NULL")]
		public int ApproveY
		{
			get
			{
				return this._ApproveY;
			}
			set
			{
				if ((this._ApproveY != value))
				{
					this.SendPropertyChanging();
					this._ApproveY = value;
					this.SendPropertyChanged("ApproveY");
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
		/// Returns the first row whose CertType equals the argument, or null when none matches or
		/// the query fails; the fields of the instance it is called on are not read.
		/// </summary>
		public TCertHead GetItem(string certtype)
		{
			try
			{
				using (dcCertDataContext db = dcCertDataContext.GetContext())
				{
					TCertHead item = db.TCertHead.FirstOrDefault(p => p.CertType==certtype);
					if(item==null)
					{
						return null;
					}
					else
					{
						return item;
					}
				}
			}
			catch(Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "DomStandar.GetResult");
				return null;
			}

		}

		public List<TCertHead> GetList()
		{
			try
			{
				using (dcCertDataContext db = dcCertDataContext.GetContext())
				{
					return db.TCertHead.ToList();
				}
			}
			catch (Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TCertHead.GetList");
				// On failure this returns an empty list, not null, so callers can enumerate the
				// result without a check.
				return new List<TCertHead>();
			}
		}

		public bool Insert()
		{
			try
			{
				using (dcCertDataContext db = dcCertDataContext.GetContext())
				{

					// Coordinates of an existing row of the same type overwrite whatever this
					// instance holds, so the replacement row keeps those positions and only
					// CertType and Datum come from the caller.
					TCertHead item = db.TCertHead.Where(p => p.CertType == CertType).FirstOrDefault();
					if (item != null)
					{
						ExcuteX = item.ExcuteX;
						ExcuteY = item.ExcuteY;
						CheckX = item.CheckX;
						CheckY = item.CheckY;
						ApproveX = item.ApproveX;
						ApproveY = item.ApproveY;
					}
					else
					{
						// With no earlier row, the defaults put all three points at X 400, stacked
						// 32 apart at Y 254, 286 and 318.
						ExcuteX = 400;
						ExcuteY = 254;
						CheckX = 400;
						CheckY = 286;
						ApproveX = 400;
						ApproveY = 318;
					}
					// The delete of every row of this type and the insert of this instance go out
					// in one SubmitChanges call; a type with no rows gets only the insert.
					db.TCertHead.DeleteAllOnSubmit(db.TCertHead.Where(p => p.CertType == CertType));
					db.TCertHead.InsertOnSubmit(this);
					db.SubmitChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TCertHead.Insert");
			}
			return false;
		}

		public bool update()
		{
			try
			{
				using (dcCertDataContext db = dcCertDataContext.GetContext())
				{

					// Matches on ID, so this instance must carry the key of a stored row, such as
					// one read through GetItem; otherwise the method returns false.
					TCertHead item = db.TCertHead.Where(p => p.ID == ID).FirstOrDefault();
					if (item == null) { return false; } else {
						// Only the six coordinates are copied onto the tracked row; changes to
						// CertType or Datum on this instance are not saved.
						item.ExcuteX = ExcuteX;
						item.ExcuteY = ExcuteY;
						item.CheckX = CheckX;
						item.CheckY = CheckY;
						item.ApproveX = ApproveX;
						item.ApproveY = ApproveY;
						db.SubmitChanges();
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "TCertDetail.update");
			}
			return false;
		}
	}
}
