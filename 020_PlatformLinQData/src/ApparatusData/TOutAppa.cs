/*
 * Maps dbo.TOutAppa, where each row ties one item, named by FormNo and ItemNo, to a note's OutNo
 * along with a ShelfNo. Rows are built in memory, collected in TOut._outappalst, and inserted by
 * TOut.insertTOut, which fills OutNo from the new note before the single submit. As in the other
 * mapped classes, each setter raises PropertyChanging and PropertyChanged only when the value
 * differs, so LINQ to SQL records only real changes. The class holds no queries of its own.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Platform.LinQData.ApparatusData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TOutAppa")]
    public class TOutAppa : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared instance with an empty property name serves every PropertyChanging
        /// notification, so setters allocate nothing for it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _OutNo;

        private string _FormNo;

        private int _ItemNo;

        private string _ShelfNo;

        public TOutAppa()
        {
        }

        /// <summary>
        /// Identity primary key; after insert, AutoSync.OnInsert copies the database-generated
        /// value back into _ID.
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
                // An equal value raises no events, so the entity is not marked as modified.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// insertTOut fills this value; there is no association attribute, so the link to TOut
        /// rests only on matching OutNo text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string OutNo
        {
            get
            {
                return this._OutNo;
            }
            set
            {
                if ((this._OutNo != value))
                {
                    this.SendPropertyChanging();
                    this._OutNo = value;
                    this.SendPropertyChanged("OutNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FormNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string FormNo
        {
            get
            {
                return this._FormNo;
            }
            set
            {
                if ((this._FormNo != value))
                {
                    this.SendPropertyChanging();
                    this._FormNo = value;
                    this.SendPropertyChanged("FormNo");
                }
            }
        }

        /// <summary>
        /// Together with FormNo, this names the item; insertTOut copies both values into the TTrack
        /// row for the item.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemNo", DbType = "Int NOT NULL")]
        public int ItemNo
        {
            get
            {
                return this._ItemNo;
            }
            set
            {
                if ((this._ItemNo != value))
                {
                    this.SendPropertyChanging();
                    this._ItemNo = value;
                    this.SendPropertyChanged("ItemNo");
                }
            }
        }

        /// <summary>
        /// Mapped NOT NULL, so it must be set before the row is submitted; insertTOut does not set
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShelfNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string ShelfNo
        {
            get
            {
                return this._ShelfNo;
            }
            set
            {
                if ((this._ShelfNo != value))
                {
                    this.SendPropertyChanging();
                    this._ShelfNo = value;
                    this.SendPropertyChanged("ShelfNo");
                }
            }
        }

        #region INotifyPropertyChanging 成员

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before a field changes so LINQ to SQL can keep the original values for the
        /// update.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region INotifyPropertyChanged 成员
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fresh args name the changed property on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }
}
