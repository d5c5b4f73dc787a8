/*
 * Maps one row of the dbo.InstituteDepartments table through LINQ to SQL, and the object saves and
 * loads itself. Property setters raise PropertyChanging and PropertyChanged only when a value
 * actually differs, and the data context's change tracking relies on those events. New sets
 * starting values. Insert adds this object to a fresh context and submits it, while Update and
 * Delete reload the row by ID in their own context and apply the change there. Write methods log
 * any exception and return false; the two Query overloads return rows ordered by institute and
 * list order, or null when none match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace Platform.Manage
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.InstituteDepartments")]
    public class InstituteDepartments : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is reused for every PropertyChanging raise, so a change allocates no new
        /// event arguments.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ID;

        private string _Name;

        private string _Code;

        private int _ListOrder;

        private bool _IsLab;

        private int _InstituteID;

        public InstituteDepartments()
        {
        }

        /// <summary>
        /// Identity key: with IsDbGenerated and AutoSync.OnInsert the database assigns the value,
        /// and SubmitChanges in Insert copies it back into this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Comparing first keeps unchanged assignments from raising events or marking the
                // entity modified; every property follows this pattern.
                if ((this._ID != value))
                {
                    // Raised before the field is overwritten so a tracking context can still
                    // capture the original value.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(MAX)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Code", DbType = "NVarChar(MAX)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ListOrder", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLab", DbType = "Bit NOT NULL")]
        public bool IsLab
        {
            get
            {
                return this._IsLab;
            }
            set
            {
                if ((this._IsLab != value))
                {
                    this.SendPropertyChanging();
                    this._IsLab = value;
                    this.SendPropertyChanged("IsLab");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InstituteID", DbType = "Int NOT NULL")]
        public int InstituteID
        {
            get
            {
                return this._InstituteID;
            }
            set
            {
                if ((this._InstituteID != value))
                {
                    this.SendPropertyChanging();
                    this._InstituteID = value;
                    this.SendPropertyChanged("InstituteID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // Null when no handler is attached, as for an object created with new and never
            // attached to a context.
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
        /// Resets the five editable columns to empty Name and Code, InstituteID -1, IsLab false and
        /// ListOrder 100; ID keeps its current value.
        /// </summary>
        public void New()
        {
            this.Code = "";
            this.InstituteID = -1;
            this.IsLab = false;
            this.ListOrder = 100;
            this.Name = "";

        }

        public bool Insert()
        {
            try
            {
                // InsertOnSubmit attaches this very instance, so after SubmitChanges it holds the
                // generated ID; the context is disposed when the block ends.
                using (DCPublicDataContext Channels = DCPublicDataContext.GetContext())
                {
                    Channels.InstituteDepartments.InsertOnSubmit(this);
                    Channels.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised by SubmitChanges, is logged with its message
                // and the method's name and becomes a false return.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "InstituteDepartments.Insert");
            }
            return false;
        }

        public bool Update()
        {
            try
            {
                using (DCPublicDataContext Channels = DCPublicDataContext.GetContext())
                {
                    // The row is reloaded by ID because only entities loaded in this context are
                    // tracked, and SubmitChanges writes only tracked changes; the five columns are
                    // then copied onto it. Example: ID 7 with no matching row returns false and
                    // nothing is written.
                    InstituteDepartments _N = Channels.InstituteDepartments.FirstOrDefault(p => p.ID == this.ID);
                    if (_N == null)
                    {
                        return false;
                    }
                    _N.Code = this.Code;
                    _N.InstituteID = this.InstituteID;
                    _N.IsLab = this.IsLab;
                    _N.ListOrder = this.ListOrder;
                    _N.Name = this.Name;
                    Channels.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "InstituteDepartments.Update");
            }
            return false;
        }

        public bool Delete()
        {
            try
            {
                using (DCPublicDataContext Channels = DCPublicDataContext.GetContext())
                {
                    // Only this instance's ID is used; if no row has it, nothing is deleted and
                    // false is returned.
                    InstituteDepartments _N = Channels.InstituteDepartments.FirstOrDefault(p => p.ID == this.ID);
                    if (_N == null)
                    {
                        return false;
                    }
                    Channels.InstituteDepartments.DeleteOnSubmit(_N);
                    Channels.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "InstituteDepartments.Delete");
            }
            return false;
        }

        /// <summary>
        /// Returns every row ordered by InstituteID then ListOrder, or null rather than an empty
        /// list when the table is empty; exceptions are not caught here.
        /// </summary>
        public List<InstituteDepartments> Query()
        {
            List<InstituteDepartments> _L = null;
            using (DCPublicDataContext TORVODEX = new DCPublicDataContext())
            {
                var _Qt = from c in TORVODEX.InstituteDepartments
                          orderby c.InstituteID, c.ListOrder
                          select c;
                if (_Qt != null)
                {
                    if (_Qt.Count() > 0)
                    {
                        _L = _Qt.ToList();
                    }
                }
            }
            return _L;
        }

        /// <summary>
        /// Like Query() but limited to rows whose InstituteID equals instituteId; for example 3
        /// yields that institute's departments by ListOrder, or null if it has none.
        /// </summary>
        public List<InstituteDepartments> Query(int instituteId)
        {
            List<InstituteDepartments> _L = null;
            using (DCPublicDataContext TORVODEX = new DCPublicDataContext())
            {
                var _Qt = from c in TORVODEX.InstituteDepartments
                              .Where(b => b.InstituteID.Equals(instituteId))
                          orderby c.InstituteID, c.ListOrder
                          select c;
                if (_Qt != null)
                {
                    if (_Qt.Count() > 0)
                    {
                        _L = _Qt.ToList();
                    }
                }
            }
            return _L;
        }
    }
}
