/*
 * Maps one company row to LINQ to SQL and adds static lookups and instance save methods around it.
 * Every method opens its own context through dcBusinessDataContext.GetContext and disposes it
 * before returning, so entities passed in or handed out are never tracked between calls. Every
 * exception is logged under a method tag and swallowed, so callers see only null or false. Insert
 * and update both keep No unique across rows before writing. CetNextCompanyCode proposes a No to
 * use with Insert. Property setters raise change events that the context uses to track edits.
 */
using System;
using System.Globalization;
using System.Linq;
using Platform.EventLog;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Platform.LinQData.BusinessData
{
	/// <summary>
	/// 企业信息库（客户）。No 为企业编号，在库中唯一；订单通过 CompanyNo、CompanyName 与之对应。
	/// </summary>
	[Table(Name="dbo.TCompany")]
	public class TCompany : INotifyPropertyChanging, INotifyPropertyChanged
    {
		/// <summary>
		/// Each Column attribute names these fields as Storage, so LINQ to SQL writes them directly
		/// when loading a row, bypassing the setters and their events.
		/// </summary>
		private int _ID;

		private string _No;

		private string _Name;

		private string _ShortName;

		private string _FType;

		private string _Province;

		private string _City;

		private string _Town;

		private string _Address;

		private string _Zipcode;

		private string _Industry;

		private int _Discount;

		private decimal _Balance;

		private string _Memo;

        /// <summary>
        /// 按企业编号取企业信息；没有该编号或查询出错时返回 null。
        /// </summary>
        public static TCompany GetItem(string no)
        {
            try
            {
                // The context is disposed on return, so the entity handed back is detached. Edits
                // to it reach the database only through update.
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // If several rows ever shared a number, FirstOrDefault without an ordering
                    // leaves the choice of row to the database.
                    return db.TCompany.FirstOrDefault(p => p.No == no);
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "TCompany.GetItem");
            }
            return null;
        }

        /// <summary>
        /// 按企业名称（全称）取企业信息；没有该名称或查询出错时返回 null。
        /// </summary>
        public static TCompany GetItemByName(string name)
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // Insert and update keep only No unique, not Name. When two companies share a
                    // name, the database decides which one is returned.
                    return db.TCompany.FirstOrDefault(p => p.Name == name);
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "TCompany.GetItemByName");
            }
            return null;
        }

        /// <summary>
        /// 取某一企业类型的下一个企业编号。typeKey 为“类型值.类型名称”，编号为类型值加至少四位的流水号：
        /// 类型值 "A" 已有 A0012 时返回 A0013，还没有该类型的企业时返回 A0001。出错时返回 null。
        /// </summary>
        public static string CetNextCompanyCode(string typeKey)
        {
            // A null typeKey becomes empty. The text before the first dot is the prefix, and a key
            // with no dot is used whole, so "A.xxx" and "A" both give "A". An empty prefix matches
            // every company number, so only all-digit numbers then count.
            string head = (typeKey ?? "").Split('.')[0];
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    int max = 0;
                    // StartsWith becomes a prefix filter in SQL. Only the matching numbers are
                    // fetched, and they are parsed in memory because TryParse has no SQL form.
                    foreach (string no in db.TCompany.Where(p => p.No.StartsWith(head)).Select(p => p.No).ToList())
                    {
                        // Only numbers made of the prefix and digits count, so "A0012" gives 12 while
                        // a hand-entered "A-01" or "AB001" under prefix "A" is skipped.
                        int n;
                        // NumberStyles.None also rejects signs, spaces and separators. A digit run
                        // too large for int fails TryParse and is skipped rather than overflowing.
                        if (int.TryParse(no.Substring(head.Length), NumberStyles.None, CultureInfo.InvariantCulture, out n) && n > max)
                            max = n;
                    }
                    // The format "0000" pads but never truncates: max 12 gives A0013, max 9999
                    // gives A10000, and no match gives A0001. The number is not reserved, so two
                    // calls before an Insert return the same one, and Insert's No check turns the
                    // second company away.
                    return head + (max + 1).ToString("0000");
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "TCompany.CetNextCompanyCode");
            }
            return null;
        }

        /// <summary>
        /// 新增企业；编号已被其他企业使用时返回 false。插入后 ID 为数据库生成的标识。
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // Any row with the same No blocks the insert, whatever its ID, and nothing is
                    // written in that case.
                    if (db.TCompany.Any(p => p.No == this.No))
                        return false;
                    // The object itself is inserted. After SubmitChanges, the AutoSync setting on
                    // ID copies the new identity value into this instance.
                    db.TCompany.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "TCompany.Insert");
            }
            return false;
        }

        /// <summary>
        /// 按 ID 修改企业信息的各项；没有该 ID，或编号已被另一家企业使用时返回 false。
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    // Excluding this ID lets a company keep its own number while still rejecting a
                    // number held by any other row.
                    if (db.TCompany.Any(p => p.No == this.No && p.ID != this.ID))
                        return false;
                    // The stored row is loaded into this context and the fields are copied onto
                    // it. The caller's object can therefore be detached or newly built, as long as
                    // it carries the right ID.
                    TCompany detail = db.TCompany.FirstOrDefault(p => p.ID == this.ID);
                    if (detail == null)
                        return false;

                    // Every mapped field except ID is overwritten, nulls included. Callers must
                    // fill every field, not only the ones they mean to change.
                    detail.No = this.No;
                    detail.Name = this.Name;
                    detail.ShortName = this.ShortName;
                    detail.FType = this.FType;
                    detail.Province = this.Province;
                    detail.City = this.City;
                    detail.Town = this.Town;
                    detail.Address = this.Address;
                    detail.Zipcode = this.Zipcode;
                    detail.Industry = this.Industry;
                    detail.Discount = this.Discount;
                    detail.Balance = this.Balance;
                    detail.Memo = this.Memo;
                    // Only columns that differ from the loaded values are written. Any exception,
                    // such as a change conflict with another edit, is logged and makes the method
                    // return false.
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "TCompany.Update");
            }
            return false;
        }
        public TCompany()
		{
		}
		
		/// <summary>
		/// The database assigns ID on insert, and any value set before Insert is not sent. update
		/// uses ID only to find the row.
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
				// All setters follow this pattern. They do nothing when the value is unchanged.
				// Otherwise they raise PropertyChanging before the write, so a tracking context
				// can keep the original value, and PropertyChanged with the property name after
				// it.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// 企业编号（代码），在企业信息库中唯一。
		/// </summary>
		[Column(Storage="_No", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// 企业名称。
		/// </summary>
		[Column(Storage="_Name", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// 简称
		/// </summary>
		[Column(Storage="_ShortName", DbType="VarChar(50)")]
		public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged("ShortName");
				}
			}
		}
		
		/// <summary>
		/// 企业类型
		/// </summary>
		[Column(Storage="_FType", DbType="VarChar(50)")]
		public string FType
		{
			get
			{
				return this._FType;
			}
			set
			{
				if ((this._FType != value))
				{
					this.SendPropertyChanging();
					this._FType = value;
					this.SendPropertyChanged("FType");
				}
			}
		}
		
		[Column(Storage="_Province", DbType="VarChar(50)")]
		public string Province
		{
			get
			{
				return this._Province;
			}
			set
			{
				if ((this._Province != value))
				{
					this.SendPropertyChanging();
					this._Province = value;
					this.SendPropertyChanged("Province");
				}
			}
		}
		
		[Column(Storage="_City", DbType="VarChar(50)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[Column(Storage="_Town", DbType="VarChar(50)")]
		public string Town
		{
			get
			{
				return this._Town;
			}
			set
			{
				if ((this._Town != value))
				{
					this.SendPropertyChanging();
					this._Town = value;
					this.SendPropertyChanged("Town");
				}
			}
		}
		
		[Column(Storage="_Address", DbType="VarChar(200)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[Column(Storage="_Zipcode", DbType="VarChar(50)")]
		public string Zipcode
		{
			get
			{
				return this._Zipcode;
			}
			set
			{
				if ((this._Zipcode != value))
				{
					this.SendPropertyChanging();
					this._Zipcode = value;
					this.SendPropertyChanged("Zipcode");
				}
			}
		}
		
		/// <summary>
		/// 行业
		/// </summary>
		[Column(Storage="_Industry", DbType="VarChar(50)")]
		public string Industry
		{
			get
			{
				return this._Industry;
			}
			set
			{
				if ((this._Industry != value))
				{
					this.SendPropertyChanging();
					this._Industry = value;
					this.SendPropertyChanged("Industry");
				}
			}
		}
		
		/// <summary>
		/// 折扣（百分数，100 为不打折），取自订单的 FeeDiscount。
		/// </summary>
		[Column(Storage="_Discount", DbType="Int NOT NULL")]
		public int Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
				}
			}
		}
		
		/// <summary>
		/// 余额
		/// </summary>
		[Column(Storage="_Balance", DbType="Decimal(18,2) NOT NULL")]
		public decimal Balance
		{
			get
			{
				return this._Balance;
			}
			set
			{
				if ((this._Balance != value))
				{
					this.SendPropertyChanging();
					this._Balance = value;
					this.SendPropertyChanged("Balance");
				}
			}
		}
		
		/// <summary>
		/// 企业备注
		/// </summary>
		[Column(Storage="_Memo", DbType="VarChar(200)")]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One shared argument object with an empty name serves every PropertyChanging call. That
        /// event never names the property, and no object is allocated per write.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// When nothing subscribes, as for an object never attached to a context, setting a
        /// property only stores the value.
        /// </summary>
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

