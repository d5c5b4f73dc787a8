/*
 * Maps the dbo.T_User_FP table for LINQ to SQL: each EDMUserFP row holds one binary fingerprint
 * template keyed by user ID plus fingerprint type, and DCFingerPrintDataContext exposes those rows
 * as a queryable table. Every property setter raises PropertyChanging before and PropertyChanged
 * after an actual change, which is how the DataContext's change tracker learns which entities to
 * write on SubmitChanges. Missing-XML-doc warning 1591 is disabled for the file and restored after
 * it.
 */
#pragma warning disable 1591

namespace Platform.FingerPrint {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_User_FP")]
	public class EDMUserFP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name serves every changing notification,
		/// so a set allocates nothing; the tracker only needs to know the entity is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _UserID;

		private string _FPType;

		private System.Data.Linq.Binary _FP;

		public EDMUserFP()
		{
		}

		/// <summary>
		/// UserID and FPType together form the primary key, so a user can hold one template per
		/// type; a second row with the same pair is rejected by the database on insert.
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
				// An equal value skips both notifications, so reassigning the current ID does not
				// mark the entity as modified.
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPType", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string FPType
		{
			get
			{
				return this._FPType;
			}
			set
			{
				if ((this._FPType != value))
				{
					this.SendPropertyChanging();
					this._FPType = value;
					this.SendPropertyChanged("FPType");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the image column out of the optimistic-concurrency WHERE clause
		/// on update, so only key columns decide whether the row still matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FP", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FP
		{
			get
			{
				return this._FP;
			}
			set
			{
				// Binary overloads != to compare contents, so assigning an equal byte sequence in
				// a new Binary raises no notifications.
				if ((this._FP != value))
				{
					this.SendPropertyChanging();
					this._FP = value;
					this.SendPropertyChanged("FP");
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

    [Database(Name = "GarneTro")]
    public class DCFingerPrintDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Built once and shared by every context created without its own mapping source; table and
        /// columns are read from the attributes on EDMUserFP.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Connection string comes from the application settings entry GarneTroConnectionString.
        /// </summary>
        public DCFingerPrintDataContext()
            : base(global::Platform.FingerPrint.Properties.Settings.Default.GarneTroConnectionString, mappingSource)
        {
        }

        public DCFingerPrintDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public DCFingerPrintDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public DCFingerPrintDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public DCFingerPrintDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<EDMUserFP> EDMUserFP
        {
            get
            {
                // Queries written against this table are translated to SQL and run only when
                // enumerated.
                return this.GetTable<EDMUserFP>();
            }
        }
    }
}
#pragma warning restore 1591
