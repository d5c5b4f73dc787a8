/*
 * Maps a row holding the stored result files of one spot check so that LINQ to SQL can read and
 * write it. Each column has a field and a property, and each setter raises PropertyChanging,
 * writes the field and then raises PropertyChanged, but only when the value really differs. A
 * tracking DataContext therefore sends only the columns that were changed.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Platform.LinQData.QualityTesting
{
    /// <summary>
    /// Maps one row of dbo.TSpotcheckDatumOle: the stored result document and its PDF copy for
    /// one spot check (TSpotcheck), the twin of TSampleDatumOle.
    /// </summary>
    [Table(Name = "dbo.TSpotcheckDatumOle")]
    public class TSpotcheckDatumOle : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region 属性
        private int _ID;
        /// <summary>
        /// Identity key: the database assigns it on insert, and AutoSync.OnInsert copies it back,
        /// so it stays 0 until the object is submitted.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// NOT NULL int with no null state, so a row saved without setting it is stored with 0
        /// here.
        /// </summary>
        private int _SpotcheckID;
        /// <summary>
        /// 抽检表ID
        /// </summary>
        [Column(Storage = "_SpotcheckID", DbType = "Int NOT NULL")]
        public int SpotcheckID
        {
            get
            {
                return this._SpotcheckID;
            }
            set
            {
                if ((this._SpotcheckID != value))
                {
                    this.SendPropertyChanging();
                    this._SpotcheckID = value;
                    this.SendPropertyChanged("SpotcheckID");
                }
            }
        }
        /// <summary>
        /// Image column that may be null; UpdateCheck.Never keeps it out of the conflict check, so
        /// comparing large content on update is avoided.
        /// </summary>
        private System.Data.Linq.Binary _Datum;
        /// <summary>
        /// 二进制流数据
        /// </summary>
        [Column(Storage = "_Datum", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary Datum
        {
            get
            {
                return this._Datum;
            }
            set
            {
                if ((this._Datum != value))
                {
                    this.SendPropertyChanging();
                    this._Datum = value;
                    this.SendPropertyChanged("Datum");
                }
            }
        }
        /// <summary>
        /// Same rules as Datum: nullable and excluded from the update check, so either file can be
        /// written without the other.
        /// </summary>
        private System.Data.Linq.Binary _PDFDatum;
        /// <summary>
        /// 二进制流数据 PDF
        /// </summary>
        [Column(Storage = "_PDFDatum", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary PDFDatum
        {
            get
            {
                return this._PDFDatum;
            }
            set
            {
                if ((this._PDFDatum != value))
                {
                    this.SendPropertyChanging();
                    this._PDFDatum = value;
                    this.SendPropertyChanged("PDFDatum");
                }
            }
        }
        #endregion

        /// <summary>
        /// Fields start at their defaults: both IDs 0 and both files null.
        /// </summary>
        public TSpotcheckDatumOle()
        {

        }

        #region INotifyPropertyChanging 接口实现
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Sends the shared static argument with an empty property name, so listeners
                // cannot tell which column is about to change.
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
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion
    }
}
