/*
 * Maps rows of dbo.ApparatusStandar to a LINQ to SQL entity with its own lookup, insert, update,
 * delete and existence-check methods. Each data method gets a context from
 * dcBusinessDataContext.GetContext(), and update and Delete re-read the row by ID and change or
 * remove that tracked copy rather than attaching the caller's instance. Caught failures are logged
 * through EventLoger and reported as null or false, while CheckExist lets exceptions reach its
 * caller. Unlike Apparatus, SN is text, CNAL is a non-nullable bit, and there is no link to a
 * parent table.
 */
using System;
using System.Linq;
using Platform.EventLog;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Platform.LinQData.BusinessData
{
	[Table(Name="dbo.ApparatusStandar")]
	public class ApparatusStandar : INotifyPropertyChanging, INotifyPropertyChanged
    {
		private int _ID;

		private string _SN;

		private string _AppaName;

		private string _Model;
		
		private string _Prec;
		
		private int _Calibration;
		
		private string _Unit;
		
		private string _Remark;
		
		private bool _CNAL;

		private string _Department;

		private string _Team;

        private string _WorkMode;
		
		private string _According;
        /// <summary>
        /// Returns the matching row, or null when none matches or the query fails; the context is
        /// disposed before the caller receives the entity.
        /// </summary>
        public static ApparatusStandar GetApparatusStandar(int id)
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    ApparatusStandar find =
                        db.ApparatusStandar.FirstOrDefault(p => p.ID == id);
                    if (find == null)
                        return null;
                    else
                        return find;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "ApparatusStandar.GetApparatusStandar");
            }
            return null;
        }

        /// <summary>
        /// Inserts this instance exactly as set, with no defaults filled in; ID is generated by the
        /// database and copied back by AutoSync.OnInsert. Returns false after logging any failure.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    db.ApparatusStandar.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "ApparatusStandar.Insert");
            }
            return false;
        }

        /// <summary>
        /// Copies every non-key column from this instance onto the stored row with the same ID and
        /// saves it; returns false when no row has that ID or on a logged failure. The log entry
        /// names the method Update.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    ApparatusStandar detail =
                        db.ApparatusStandar.FirstOrDefault(p => p.ID == this.ID);
                    if (detail == null)
                        return false;

                    detail.SN = this.SN;
                    detail.AppaName = this.AppaName;
                    detail.Model = this.Model;
                    detail.Prec = this.Prec;
                    detail.Model = this.Model;
                    detail.Calibration = this.Calibration;
                    detail.Unit = this.Unit;
                    detail.Remark = this.Remark;
                    // CNAL is a plain bool here, so an instance that never set it writes false.
                    detail.CNAL = this.CNAL;
                    detail.Department = this.Department;
                    detail.Team = this.Team;
                    detail.WorkMode = this.WorkMode;
                    detail.According = this.According;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "ApparatusStandar.Update");
            }
            return false;
        }

        /// <summary>
        /// Deletes the row with this.ID after re-reading it in the same context; returns false when
        /// it is missing or the save fails.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcBusinessDataContext db = dcBusinessDataContext.GetContext())
                {
                    ApparatusStandar find =
                        db.ApparatusStandar.FirstOrDefault(p => p.ID == this.ID);
                    if (find == null)
                        return false;
                    db.ApparatusStandar.DeleteOnSubmit(find);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message,
                    EventTypes.Error, "ApparatusStandar.Delete");
            }
            return false;
        }

        /// <summary>
        /// Returns the ID of the row whose AppaName and Model both equal the arguments, or 0 when
        /// none does. SingleOrDefault throws when more than one row matches, and since nothing here
        /// catches, that exception and any query failure reach the caller.
        /// </summary>
        public static int CheckExist(string name, string model)
        {
            dcBusinessDataContext db = dcBusinessDataContext.GetContext();
            ApparatusStandar std = db.ApparatusStandar.SingleOrDefault(p => p.AppaName == name && p.Model == model);
            if (std != null)
                return std.ID;
            return 0;
        }
        /// <summary>
        /// Nothing is set up, so every field starts at its type default: CNAL is false and
        /// Calibration is 0.
        /// </summary>
        public ApparatusStandar()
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
				// Change events fire only on a real change, before and after the write, which is
				// what LINQ to SQL tracks; every setter in this class follows this pattern.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to 20 characters, unlike the integer SN on Apparatus, and no method
		/// in this class generates it.
		/// </summary>
		[Column(Storage="_SN", DbType="VarChar(20)")]
		public string SN
		{
			get
			{
				return this._SN;
			}
			set
			{
				if ((this._SN != value))
				{
					this.SendPropertyChanging();
					this._SN = value;
					this.SendPropertyChanged("SN");
				}
			}
		}
		
		[Column(Storage="_AppaName", DbType="VarChar(100)")]
		public string AppaName
		{
			get
			{
				return this._AppaName;
			}
			set
			{
				if ((this._AppaName != value))
				{
					this.SendPropertyChanging();
					this._AppaName = value;
					this.SendPropertyChanged("AppaName");
				}
			}
		}
		
		[Column(Storage="_Model", DbType="VarChar(255)")]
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
		
		[Column(Storage="_Prec", DbType="VarChar(200)")]
		public string Prec
		{
			get
			{
				return this._Prec;
			}
			set
			{
				if ((this._Prec != value))
				{
					this.SendPropertyChanging();
					this._Prec = value;
					this.SendPropertyChanged("Prec");
				}
			}
		}
		
		[Column(Storage="_Calibration", DbType="Int NOT NULL")]
		public int Calibration
		{
			get
			{
				return this._Calibration;
			}
			set
			{
				if ((this._Calibration != value))
				{
					this.SendPropertyChanging();
					this._Calibration = value;
					this.SendPropertyChanged("Calibration");
				}
			}
		}
		
		[Column(Storage="_Unit", DbType="VarChar(10)")]
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				if ((this._Unit != value))
				{
					this.SendPropertyChanging();
					this._Unit = value;
					this.SendPropertyChanged("Unit");
				}
			}
		}
		
		[Column(Storage="_Remark", DbType="VarChar(200)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL mapped to bool, so unlike Apparatus.CNAL it can never hold null.
		/// </summary>
		[Column(Storage="_CNAL", DbType="Bit NOT NULL")]
		public bool CNAL
		{
			get
			{
				return this._CNAL;
			}
			set
			{
				if ((this._CNAL != value))
				{
					this.SendPropertyChanging();
					this._CNAL = value;
					this.SendPropertyChanged("CNAL");
				}
			}
		}
		
		[Column(Storage="_Department", DbType="VarChar(20)")]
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
		
		[Column(Storage="_Team", DbType="VarChar(50)")]
		public string Team
		{
			get
			{
				return this._Team;
			}
			set
			{
				if ((this._Team != value))
				{
					this.SendPropertyChanging();
					this._Team = value;
					this.SendPropertyChanged("Team");
				}
			}
		}
		
		[Column(Storage="_WorkMode", DbType="VarChar(20)")]
		public string WorkMode
		{
			get
			{
				return this._WorkMode;
			}
			set
			{
				if ((this._WorkMode != value))
				{
					this.SendPropertyChanging();
					this._WorkMode = value;
					this.SendPropertyChanged("WorkMode");
				}
			}
		}
		
		[Column(Storage="_According", DbType="VarChar(200)")]
		public string According
		{
			get
			{
				return this._According;
			}
			set
			{
				if ((this._According != value))
				{
					this.SendPropertyChanging();
					this._According = value;
					this.SendPropertyChanged("According");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A single shared instance with an empty name: PropertyChanging handlers learn that
        /// something will change but not what.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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
