/*
 * Maps rows of dbo.TSampleDatumOle, each holding two binary blobs (Datum and a PDF copy) tied to a
 * SampleID. Its instance methods read, replace, update and clear those rows, each through its own
 * dcQTDataContext opened per call. Every setter raises PropertyChanging before and PropertyChanged
 * after storing a differing value; LINQ to SQL change tracking relies on these events when a
 * loaded row is edited and SubmitChanges runs. Except GetItem, the methods find rows by this
 * object's SampleID rather than by ID, so SampleID must be set first. Each method catches every
 * exception, logs its message and returns null or false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using Platform.LinQData;

using Platform.EventLog;


namespace Platform.LinQData.QualityTesting
{
    [Table(Name = "dbo.TSampleDatumOle")]
    public class TSampleDatumOle : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region 属性
        private int _ID;
        /// <summary>
        /// ID is an identity column filled by the database. AutoSync.OnInsert copies the generated
        /// key back into _ID once SubmitChanges inserts the row.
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
        private int _SampleID;
        /// <summary>
        /// 子样表ID
        /// </summary>
        [Column(Storage = "_SampleID", DbType = "Int NOT NULL")]
        public int SampleID
        {
            get
            {
                return this._SampleID;
            }
            set
            {
                if ((this._SampleID != value))
                {
                    this.SendPropertyChanging();
                    this._SampleID = value;
                    this.SendPropertyChanged("SampleID");
                }
            }
        }
        /// <summary>
        /// UpdateCheck.Never keeps this blob out of the optimistic-concurrency WHERE clause, so
        /// updates do not compare image contents with the stored copy.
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
        /// UpdaetPDF writes only this column, while UpdateDatum writes both blobs.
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

        public TSampleDatumOle()
        {

        }

        #region INotifyPropertyChanging 接口实现
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers get one shared args object with an empty property name. The event fires before
        /// the field is written, so a change tracker can capture the old state.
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
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region 函数

        /// <summary>
        /// 根据SampleID 号，查找返回结果
        /// </summary>
        /// <param name="SampleID"></param>
        /// <returns></returns>
        public TSampleDatumOle GetItem(int SampleID)
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // The lambda's SampleID is the parameter, not this object's property. If
                    // several rows match, no ordering fixes which one is returned. A null result
                    // means either no match or a logged failure.
                    TSampleDatumOle item = db.TSampleDatumOle.FirstOrDefault(p => p.SampleID == SampleID);
                    if (item == null)
                        return null;
                    else
                        return item;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TModelDatumOle.GetResult");
            }
            return null;
        }

        /// <summary>
        /// 创建结果 文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool CreatResult(string fileName)
        {
            try
            {
                // A null Datum throws here and, like any write error, ends in the catch and
                // returns false. Otherwise fileName is created or overwritten with the blob bytes.
                File.WriteAllBytes(fileName, this.Datum.ToArray());
                return true;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "OfficeControler.CreatResult");
                return false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // Rows already stored for this SampleID are queued for deletion before this
                    // object is queued for insert. One SubmitChanges sends both, so on success
                    // this row is the only one left for the SampleID.
                    var data= db.TSampleDatumOle.FirstOrDefault(p => p.SampleID == this.SampleID);
                    if (data != null)
                        db.TSampleDatumOle.DeleteAllOnSubmit(db.TSampleDatumOle.Where(p => p.SampleID == this.SampleID).ToArray());
                    db.TSampleDatumOle.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TModelDatumOle.Insert");
            }
            return false;
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <returns></returns>
        public bool ClearData()
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // Deletes every row with this SampleID. With zero matches it still submits and
                    // returns true.
                    db.TSampleDatumOle.DeleteAllOnSubmit(db.TSampleDatumOle.Where(p => p.SampleID == this.SampleID).ToArray());
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TModelDatumOle.Insert");
            }
            return false;
        }

        public bool UpdaetPDF()
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // Only the first matching row gets the new PDFDatum. When no row exists it
                    // returns false and creates nothing, so Insert must have run earlier.
                    var data = db.TSampleDatumOle.FirstOrDefault(p => p.SampleID == this.SampleID);
                    if (data != null)
                        data.PDFDatum = this.PDFDatum;
                    else
                        return false;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TModelDatumOle.Insert");
            }
            return false;
        }

        public bool UpdateDatum()
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    var data = db.TSampleDatumOle.FirstOrDefault(p => p.SampleID == this.SampleID);
                    if (data != null)
                    {
                        // Both blobs are copied from this object, so a null here clears that
                        // stored column.
                        data.Datum = this.Datum;
                        data.PDFDatum = this.PDFDatum;
                    }
                    else
                        return false;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TModelDatumOle.Insert");
            }
            return false;
        }

         #endregion
    }
}
