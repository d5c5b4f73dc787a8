/*
 * Maps a row of dbo.Softs, which holds only an ID, a Code and a Name, to an object that inserts,
 * updates, deletes and lists itself through DCPublicDataContext. Each write method opens a context
 * from GetContext, submits once, logs failures under Softs.* and returns a bool. Query uses the
 * parameterless context and sorts by Code.
 */
namespace Platform.Manage
{
    using Platform.EventLog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    using System.Linq;

    [Table(Name="dbo.Softs")]
    public class Softs : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _ID;
        private string _Code;
        private string _Name;
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Clears Code and Name to empty strings for a new record and does not touch ID.
        /// </summary>
        public void New()
        {
            this.Code = "";
            this.Name = "";
        }

        /// <summary>
        /// Sets both fields through the setters. A fresh object has no handlers attached yet, so
        /// the raised events reach nobody.
        /// </summary>
        public Softs(string code, string name)
        {
            this.Code = code;
            this.Name = name;
        }

        public Softs()
        {
        }

        /// <summary>
        /// Adds this object as a new row. On success, AutoSync.OnInsert copies the
        /// database-generated key into ID, so the caller can use it right after a true result.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    context.Softs.InsertOnSubmit(this);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "Softs.Insert");
            }
            return false;
        }

        public bool Update()
        {
            Softs softs;
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    // Fetches the stored row by ID in this context so that changes to it are
                    // tracked. A missing row returns false without logging.
                    softs = context.Softs.FirstOrDefault(p => p.ID == this.ID);
                    if (softs != null)
                    {
                        // Copies only Code and Name; ID identifies the row and is never changed
                        // here.
                        softs.Code = this.Code;
                        softs.Name = this.Name;
                        context.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "Softs.Update");
            }
            return false;
        }

        public bool Delete()
        {
            Softs softs;
            try
            {
                using (DCPublicDataContext context = DCPublicDataContext.GetContext())
                {
                    // DeleteOnSubmit needs an entity tracked by this context, hence the lookup. An
                    // unknown ID returns false.
                    softs = context.Softs.FirstOrDefault(p => p.ID == this.ID);
                    if (softs != null)
                    {
                        context.Softs.DeleteOnSubmit(softs);
                        context.SubmitChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "Softs.Delete");
            }
            return false;
        }

        /// <summary>
        /// Lists all rows sorted by Code on the database side. Returns null, not an empty list,
        /// when the table is empty, and exceptions are not caught.
        /// </summary>
        public List<Softs> Query()
        {
            List<Softs> list = null;
            using (DCPublicDataContext context = new DCPublicDataContext())
            {
                IOrderedQueryable<Softs> query = from b in context.Softs
                                                 orderby b.Code
                                                 select b;
                // Count issues a separate query before ToList loads the rows.
                if ((query != null) && (query.Count<Softs>() > 0))
                {
                    list = query.ToList<Softs>();
                }
            }
            return list;
        }

        /// <summary>
        /// Database identity key, read back after an insert through AutoSync.OnInsert.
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

        /// <summary>
        /// All setters here share one args instance with an empty name, so PropertyChanging
        /// listeners get no property name. PropertyChanged gets a new args object that carries the
        /// name.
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
