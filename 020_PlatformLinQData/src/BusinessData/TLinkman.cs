/*
 * Maps one contact row to LINQ to SQL, linked to a company by CompanyID, with instance methods to
 * add and edit it. Like TCompany, each method opens and disposes its own context through
 * dcBusinessDataContext.GetContext, logs and swallows every exception, and reports only true or
 * false. Unlike TCompany, no uniqueness rule is checked before writing. update copies every field
 * from the caller's object onto the stored row found by ID.
 */
using System;
using System.Linq;
using Platform.EventLog;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Platform.LinQData.BusinessData
{
	/// <summary>
	/// 企业的联系人，CompanyID 为所属企业的 TCompany.ID。
	/// </summary>
	[Table(Name="dbo.TLinkman")]
	public class TLinkman : INotifyPropertyChanging, INotifyPropertyChanged
    {
		/// <summary>
		/// These are the Storage fields named in the Column attributes. LINQ to SQL fills them
		/// directly on load without raising change events.
		/// </summary>
		private int _ID;

		private int _CompanyID;

		private string _LinkmanName;

		private string _Department;

		private string _Tel;

		private string _Mobile;

		private string _Fax;

		private string _Email;

		private int _ListOrder;

        /// <summary>
        /// 新增联系人；插入后 ID 为数据库生成的标识。
        /// </summary>
        public bool Insert()
        {
            // Nothing here checks CompanyID against TCompany or looks for duplicate contacts. Any
            // failure the database raises on submit is logged and returns false.
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // This instance is inserted as is. After SubmitChanges, AutoSync on ID copies
                    // the new identity value into it.
                    db.TLinkman.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "TLinkman.Insert");
            }
            return false;
        }

        /// <summary>
        /// 按 ID 修改联系人的各项；没有该 ID 时返回 false。
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // The lookup uses ID only. Because CompanyID is copied like every other field,
                    // an update can move a contact to another company.
                    TLinkman detail = db.TLinkman.FirstOrDefault(p => p.ID == this.ID);
                    if (detail == null)
                        return false;

                    // Every field except ID is overwritten. A caller that leaves one unset writes
                    // its default, null or 0, to the row.
                    detail.CompanyID = this.CompanyID;
                    detail.LinkmanName = this.LinkmanName;
                    detail.Department = this.Department;
                    detail.Tel = this.Tel;
                    detail.Mobile = this.Mobile;
                    detail.Fax = this.Fax;
                    detail.Email = this.Email;
                    detail.ListOrder = this.ListOrder;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "TLinkman.Update");
            }
            return false;
        }
        public TLinkman()
		{
		}
		
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Setters skip unchanged values and raise PropertyChanging before the write, so a
				// tracking context can keep the original. PropertyChanged follows, carrying the
				// property name.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// 所属企业的 TCompany.ID。
		/// </summary>
		[Column(Storage="_CompanyID", DbType="Int NOT NULL")]
		public int CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		/// <summary>
		/// 联系人姓名
		/// </summary>
		[Column(Storage="_LinkmanName", DbType="VarChar(50)")]
		public string LinkmanName
		{
			get
			{
				return this._LinkmanName;
			}
			set
			{
				if ((this._LinkmanName != value))
				{
					this.SendPropertyChanging();
					this._LinkmanName = value;
					this.SendPropertyChanged("LinkmanName");
				}
			}
		}
		
		[Column(Storage="_Department", DbType="VarChar(50)")]
		public string Department
		{
			get
			{
				return this._Department;
			}
			set
			{
				if ((this._Department != value))
				{
					this.SendPropertyChanging();
					this._Department = value;
					this.SendPropertyChanged("Department");
				}
			}
		}
		
		[Column(Storage="_Tel", DbType="VarChar(50)")]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this.SendPropertyChanging();
					this._Tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}
		
		[Column(Storage="_Mobile", DbType="VarChar(50)")]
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
		
		[Column(Storage="_Fax", DbType="VarChar(50)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[Column(Storage="_Email", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// The column is not nullable, so a contact built without setting ListOrder is stored with
		/// 0.
		/// </summary>
		[Column(Storage="_ListOrder", DbType="Int NOT NULL")]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One shared empty-name argument object serves every PropertyChanging call, so that event
        /// never names the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// PropertyChanged, unlike PropertyChanging, gets a new argument object each time, carrying
        /// the name of the changed property.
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

