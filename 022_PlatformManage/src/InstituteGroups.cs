/*
 * Maps a row of dbo.InstituteGroups to an object that inserts, updates, deletes and lists itself
 * through DCPublicDataContext. Each write method opens its own context from GetContext and calls
 * SubmitChanges once. It logs any exception through the XML event logger and returns a bool. The
 * query methods instead build the context from the configured connection string and let exceptions
 * reach the caller. Property setters raise PropertyChanging and PropertyChanged only when the
 * value differs, and LINQ to SQL uses those events to track changed columns.
 */
namespace Platform.Manage
{
    using Platform.EventLog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    using System.Linq;

    [Table(Name="dbo.InstituteGroups")]
    public class InstituteGroups : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _ID;
        private string _Code;
        private string _Name;
        private int _InstituteDepartmentID;
        private int _ListOrder;
        private string _Location;
        /// <summary>
        /// Every PropertyChanging raise reuses this one argument object, which has an empty
        /// property name, so no allocation is made per change. Listeners therefore cannot tell
        /// which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        public InstituteGroups()
        {
        }

        /// <summary>
        /// Resets the editable fields for a new record: empty strings, InstituteDepartmentID -1 and
        /// ListOrder 100, with ID left as is. The values go through the setters, so change events
        /// fire for each field that differed.
        /// </summary>
        public void New()
        {
            this.Code = "";
            this.InstituteDepartmentID = -1;
            this.ListOrder = 100;
            this.Location = "";
            this.Name = "";
        }

        /// <summary>
        /// Adds this object itself as a new row. ID is database generated with AutoSync.OnInsert,
        /// so a successful SubmitChanges writes the new identity back into ID. Any failure is
        /// logged under InstituteGroups.Insert and returns false.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    context.InstituteGroups.InsertOnSubmit(this);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "InstituteGroups.Insert");
            }
            return false;
        }

        public bool Update()
        {
            InstituteGroups groups;
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    // Reloads the stored row by this object's ID, because this instance is not
                    // tracked by the new context. If no row is found, the method falls through and
                    // returns false without logging.
                    groups = context.InstituteGroups.FirstOrDefault(p => p.ID == this.ID);
                    if (groups != null)
                    {
                        // Copies every mapped field except ID onto the tracked row. Setters skip
                        // equal values, so only fields that differ are marked as changed.
                        groups.Code = this.Code;
                        groups.InstituteDepartmentID = this.InstituteDepartmentID;
                        groups.ListOrder = this.ListOrder;
                        groups.Location = this.Location;
                        groups.Name = this.Name;
                        context.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "InstituteGroups.Update");
            }
            return false;
        }

        public bool Delete()
        {
            InstituteGroups groups;
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    // The row is fetched in this context before DeleteOnSubmit because LINQ to SQL
                    // deletes only entities it tracks. An unknown ID returns false.
                    groups = context.InstituteGroups.FirstOrDefault(p => p.ID == this.ID);
                    if (groups != null)
                    {
                        context.InstituteGroups.DeleteOnSubmit(groups);
                        context.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "InstituteGroups.Delete");
            }
            return false;
        }

        /// <summary>
        /// Lists one department's groups in ListOrder; the leading InstituteDepartmentID sort key
        /// is constant under the filter. Returns null, not an empty list, when nothing matches, and
        /// database exceptions are not caught here.
        /// </summary>
        public List<InstituteGroups> QueryByInstituteDepartmentId(int instituteDepartmentId)
        {
            List<InstituteGroups> list = null;
            using (DCPublicDataContext context = new DCPublicDataContext())
            {
                IOrderedQueryable<InstituteGroups> query = from b in context.InstituteGroups
                                                           where b.InstituteDepartmentID.Equals(instituteDepartmentId)
                                                           orderby b.InstituteDepartmentID, b.ListOrder
                                                           select b;
                // Count runs its own COUNT query before ToList fetches the rows, so a match costs
                // two round trips.
                if ((query != null) && (query.Count<InstituteGroups>() > 0))
                {
                    list = query.ToList<InstituteGroups>();
                }
            }
            return list;
        }

        /// <summary>
        /// Lists all groups whose department belongs to the given institute by joining on
        /// InstituteDepartmentID. Sorting by department and then ListOrder keeps each department's
        /// groups together: departments 2 and 5 give all of 2's groups in ListOrder, then all of
        /// 5's. The final Select is an identity projection. Returns null when no group matches.
        /// </summary>
        public List<InstituteGroups> QueryByInstituteId(int instituteId)
        {
            List<InstituteGroups> list = null;
            using (DCPublicDataContext context = new DCPublicDataContext())
            {
                var query = (from g in context.InstituteGroups
                             join d in context.InstituteDepartments on g.InstituteDepartmentID equals d.ID
                             where d.InstituteID.Equals(instituteId)
                             orderby g.InstituteDepartmentID, g.ListOrder
                             select g).Select(g => g);
                if ((query != null) && (query.Count<InstituteGroups>() > 0))
                {
                    list = query.ToList<InstituteGroups>();
                }
            }
            return list;
        }

        /// <summary>
        /// Primary key assigned by the database identity column. Update does not copy it, and it is
        /// refreshed from the database after an insert.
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

        /// <summary>
        /// All mapped properties follow this setter pattern: compare with the stored value, raise
        /// PropertyChanging, store, then raise PropertyChanged with the property name. An equal
        /// value, including null to null, raises nothing.
        /// </summary>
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

        [Column(Storage="_InstituteDepartmentID", DbType="Int NOT NULL")]
        public int InstituteDepartmentID
        {
            get
            {
                return this._InstituteDepartmentID;
            }
            set
            {
                if (this._InstituteDepartmentID != value)
                {
                    this.SendPropertyChanging();
                    this._InstituteDepartmentID = value;
                    this.SendPropertyChanged("InstituteDepartmentID");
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

        [Column(Storage="_Location", DbType="NVarChar(MAX)")]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if (this._Location != value)
                {
                    this.SendPropertyChanging();
                    this._Location = value;
                    this.SendPropertyChanged("Location");
                }
            }
        }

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
