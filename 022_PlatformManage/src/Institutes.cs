/*
 * Maps a row of dbo.Institutes to an object that inserts, updates, deletes and lists itself
 * through DCPublicDataContext. Writes use a context from GetContext, catch and log every exception
 * under an Institute.* source name, and return a bool. Reads use the parameterless context and
 * return null when nothing matches. The static lookup finds the institute that owns a given
 * department by joining through InstituteDepartments.
 */
namespace Platform.Manage
{
    using Platform.EventLog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    using System.Linq;

    [Table(Name="dbo.Institutes")]
    public class Institutes : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _ID;
        private string _Name;
        private string _Code;
        private string _Abbreviation;
        private int _ListOrder;
        /// <summary>
        /// One shared argument object with an empty property name is reused for every
        /// PropertyChanging raise.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        public Institutes()
        {
        }

        /// <summary>
        /// Sets defaults for a new institute: empty Abbreviation, Code and Name, and ListOrder 100.
        /// ID stays unchanged until an insert fills it.
        /// </summary>
        public void New()
        {
            this.Abbreviation = "";
            this.Code = "";
            this.ListOrder = 100;
            this.Name = "";
        }

        /// <summary>
        /// Inserts this object, and after SubmitChanges the generated identity is synced into ID.
        /// Any exception is logged and turned into false.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    context.Institutes.InsertOnSubmit(this);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "Institute.Insert");
            }
            return false;
        }

        public bool Update()
        {
            Institutes institutes;
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    // Looks the row up again by ID because this instance belongs to no context
                    // here. If none exists, the method returns false without logging.
                    institutes = context.Institutes.FirstOrDefault(p => p.ID == this.ID);
                    if (institutes != null)
                    {
                        // Copies all mapped fields except ID. Unchanged values raise no change
                        // events and are not marked as modified.
                        institutes.Abbreviation = this.Abbreviation;
                        institutes.Code = this.Code;
                        institutes.ListOrder = this.ListOrder;
                        institutes.Name = this.Name;
                        context.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "Institute.Update");
            }
            return false;
        }

        public bool Delete()
        {
            Institutes institutes;
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    // Deletion needs the row tracked by this context, so an unknown ID simply
                    // yields false.
                    institutes = context.Institutes.FirstOrDefault(p => p.ID == this.ID);
                    if (institutes != null)
                    {
                        context.Institutes.DeleteOnSubmit(institutes);
                        context.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "Institute.Delete");
            }
            return false;
        }

        /// <summary>
        /// Returns every institute ordered by ListOrder, or null when the table is empty. Database
        /// exceptions propagate because this method has no try block.
        /// </summary>
        public List<Institutes> Query()
        {
            List<Institutes> list = null;
            using (DCPublicDataContext context = new DCPublicDataContext())
            {
                IOrderedQueryable<Institutes> query = from b in context.Institutes
                                                      orderby b.ListOrder
                                                      select b;
                if ((query != null) && (query.Count<Institutes>() > 0))
                {
                    list = query.ToList<Institutes>();
                }
            }
            return list;
        }

        /// <summary>
        /// Static, so no instance is needed. Joins institutes to departments on InstituteID and
        /// keeps the department with the given ID. If the join yields several rows, ordering by
        /// institute ID makes the lowest win: matches with IDs 7 and 3 return 3. Returns null when
        /// no matching institute is found.
        /// </summary>
        public static Institutes QueryByInstituteDepartmentID(int instituteDepartmentId)
        {
            Institutes institutes = null;
            using (DCPublicDataContext context = new DCPublicDataContext())
            {
                var query = (from i in context.Institutes
                             join d in context.InstituteDepartments on i.ID equals d.InstituteID
                             where d.ID.Equals(instituteDepartmentId)
                             orderby i.ID
                             select i).Select(i => i);
                if ((query != null) && (query.Count<Institutes>() > 0))
                {
                    // ToList loads all matching rows before index 0 is taken. The preceding Count
                    // guarantees at least one row.
                    institutes = query.ToList<Institutes>()[0];
                }
            }
            return institutes;
        }

        /// <summary>
        /// Identity primary key set by the database. The setter still raises change events if ID is
        /// assigned directly.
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
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage="_Name", DbType="NVarChar(MAX)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [Column(Storage="_Code", DbType="NVarChar(MAX)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if (this._Code != value)
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [Column(Storage="_Abbreviation", DbType="NVarChar(MAX)")]
        public string Abbreviation
        {
            get
            {
                return this._Abbreviation;
            }
            set
            {
                if (this._Abbreviation != value)
                {
                    this.SendPropertyChanging();
                    this._Abbreviation = value;
                    this.SendPropertyChanged("Abbreviation");
                }
            }
        }

        [Column(Storage="_ListOrder", DbType="Int NOT NULL")]
        public int ListOrder
        {
            get
            {
                return this._ListOrder;
            }
            set
            {
                if (this._ListOrder != value)
                {
                    this.SendPropertyChanging();
                    this._ListOrder = value;
                    this.SendPropertyChanged("ListOrder");
                }
            }
        }

        /// <summary>
        /// Raised before each real change so a tracking context can record the original values. The
        /// shared args carry no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
