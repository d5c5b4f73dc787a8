/*
 * Maps dbo.Users rows onto an object. Each row is keyed by UserID and carries a name, PWD, a
 * binary Image column UserIdio, a department, ListOrder, several phone numbers, Email, an AllowUse
 * flag and CompCode. Every setter compares the new value with the old one and, only when they
 * differ, raises PropertyChanging, writes the field and raises PropertyChanged, which is how LINQ
 * to SQL learns of edits. The class defines no queries of its own.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace Platform.LinQData.PublicData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public class Users : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty name serves every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _UserID;
		
		private string _UserName;
		
		private string _PWD;
		
		private System.Data.Linq.Binary _UserIdio;
		
		private string _DeptID;
		
		private int _ListOrder;
		
		private string _OfficeTel;
		
		private string _HomeTel;
		
		private string _Mobile;
		
		private string _OtherTel;
		
		private string _Email;
		
		private bool _AllowUse;

        private string _CompCode;
		
		public Users()
		{
		}
		
		/// <summary>
		/// UserID is the primary key and holds at most 10 characters, narrower than the VarChar(20)
		/// UserID column in TCertUserRight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(20)")]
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
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		/// <summary>
		/// PWD holds at most 40 characters; the setter stores whatever string it is given, with no
		/// checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PWD", DbType="VarChar(40)")]
		public string PWD
		{
			get
			{
				return this._PWD;
			}
			set
			{
				if ((this._PWD != value))
				{
					this.SendPropertyChanging();
					this._PWD = value;
					this.SendPropertyChanged("PWD");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Image column out of the concurrency check when a row is
		/// updated, so the stored image is never compared and a change to it elsewhere does not
		/// cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserIdio", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary UserIdio
		{
			get
			{
				return this._UserIdio;
			}
			set
			{
				// Binary's equality operator compares contents, so assigning a different Binary
				// with the same bytes raises no events.
				if ((this._UserIdio != value))
				{
					this.SendPropertyChanging();
					this._UserIdio = value;
					this.SendPropertyChanged("UserIdio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeptID", DbType="VarChar(10)")]
		public string DeptID
		{
			get
			{
				return this._DeptID;
			}
			set
			{
				if ((this._DeptID != value))
				{
					this.SendPropertyChanging();
					this._DeptID = value;
					this.SendPropertyChanged("DeptID");
				}
			}
		}
		
		/// <summary>
		/// ListOrder is a non-null int and is 0 on a new object until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListOrder", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeTel", DbType="VarChar(20)")]
		public string OfficeTel
		{
			get
			{
				return this._OfficeTel;
			}
			set
			{
				if ((this._OfficeTel != value))
				{
					this.SendPropertyChanging();
					this._OfficeTel = value;
					this.SendPropertyChanged("OfficeTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomeTel", DbType="VarChar(20)")]
		public string HomeTel
		{
			get
			{
				return this._HomeTel;
			}
			set
			{
				if ((this._HomeTel != value))
				{
					this.SendPropertyChanging();
					this._HomeTel = value;
					this.SendPropertyChanged("HomeTel");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherTel", DbType="VarChar(20)")]
		public string OtherTel
		{
			get
			{
				return this._OtherTel;
			}
			set
			{
				if ((this._OtherTel != value))
				{
					this.SendPropertyChanging();
					this._OtherTel = value;
					this.SendPropertyChanged("OtherTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(50)")]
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
		/// AllowUse maps to a non-null bit and defaults to false, so a user inserted without
		/// setting it is stored with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUse", DbType="Bit NOT NULL")]
		public bool AllowUse
		{
			get
			{
				return this._AllowUse;
			}
			set
			{
				if ((this._AllowUse != value))
				{
					this.SendPropertyChanging();
					this._AllowUse = value;
					this.SendPropertyChanged("AllowUse");
				}
			}
		}

        /// <summary>
        /// CompCode maps to a NOT NULL column but is null on a new object, so it must be set before
        /// the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string CompCode
        {
            get
            {
                return this._CompCode;
            }
            set
            {
                if ((this._CompCode != value))
                {
                    this.SendPropertyChanging();
                    this._CompCode = value;
                    this.SendPropertyChanged("CompCode");
                }
            }
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised before each field write, always with the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after each field write, with a fresh args object naming the changed property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
