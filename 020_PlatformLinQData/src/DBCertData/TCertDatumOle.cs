/*
 * LINQ to SQL entity for one row of dbo.TCertDatumOle, which holds a binary document for a
 * certificate ID. Its setters raise change events, and the data context uses these events to track
 * edits. GetItem, Insert and CreatResult are instance methods, but GetItem and Insert each open
 * their own short-lived dcCertDataContext. GetItem reads a row, Insert writes this object as a new
 * row, and CreatResult copies the Datum bytes to a disk file. All three catch every exception, log
 * its message, and return null or false instead of throwing.
 */
using Platform.LinQData.DBCertData;

using System;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using Platform.EventLog;
using System.Data.Linq;
using System.IO;

#pragma warning disable 1591

namespace Platform.LinQData.DBCertData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertDatumOle")]
	public class TCertDatumOle : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// call, so handlers are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private int _CertID;

		public TCertDatumOle()
		{
		}

                /// <summary>
                /// CertID is the primary key, so LINQ to SQL uses it to identify the row on insert
                /// and update.
                /// </summary>
                [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertID", DbType="Int NOT NULL", IsPrimaryKey=true)]
                public int CertID
                {
                        get
                        {
                                return this._CertID;
                        }
                        set
                        {
                                // Nothing is raised when the value is unchanged, so assigning the
                                // same ID does not mark the entity as modified.
                                if ((this._CertID != value))
                                {
                                        // Raised before the field changes, so a tracking
                                        // DataContext can still save the original value.
                                        this.SendPropertyChanging();
                                        this._CertID = value;
                                        this.SendPropertyChanged("CertID");
                                }
                        }
                }

		private System.Data.Linq.Binary _Datum;

                /// <summary>
                /// With UpdateCheck.Never, this column is left out of the optimistic-concurrency
                /// comparison when an update is submitted.
                /// </summary>
                [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Datum", DbType="Image", UpdateCheck=UpdateCheck.Never)]
                public System.Data.Linq.Binary Datum
                {
                        get
                        {
                                return this._Datum;
                        }
                        set
                        {
                                // The events fire only when the new value differs from the stored
                                // one.
                                if ((this._Datum != value))
                                {
                                        this.SendPropertyChanging();
                                        this._Datum = value;
                                        this.SendPropertyChanged("Datum");
                                }
                        }
                }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// PropertyChanging carries no property name here, because the shared empty args are always
		/// passed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
                        if ((this.PropertyChanging != null))
                        {
                                this.PropertyChanging(this, emptyChangingEventArgs);
                        }
		}
		
		/// <summary>
		/// PropertyChanged gets a fresh args object naming the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
                        if ((this.PropertyChanged != null))
                        {
                                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                        }
		}

        /// <summary>
        /// 根据检定证书ID获取检定证书
        /// </summary>
        /// <param name="certid"></param>
        /// <returns></returns>
        public TCertDatumOle GetItem(int certid)
        {
            try
            {
                // The context is disposed when the using block ends, so the entity returned below
                // is no longer attached to a live context.
                using (dcCertDataContext dbCert = dcCertDataContext.GetContext())
                {
                    // FirstOrDefault returns null when no row has this CertID, so callers get null
                    // both for a missing row and for a caught error.
                    return (from p in dbCert.TCertDatumOle where p.CertID == certid select p).FirstOrDefault<TCertDatumOle>();
                }                       
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomStandar.GetResult");
                return null;
            }
            
        }

        /// <summary>
        /// 创建Excal文件或Word文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool CreatResult(string fileName)
        {
            try
            {
                // If Datum is null, ToArray throws. That exception is caught below like any I/O
                // failure, and the method returns false.
                File.WriteAllBytes(fileName, this.Datum.ToArray());
                return true;
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Exception, "OfficeControler.CreatNewCert");
                return false;
            }
        }

        public bool Insert()
        {
            try
            {
                using (dcCertDataContext dbCert = dcCertDataContext.GetContext())
                {
                    // The current instance is queued as a new row and written at once. A duplicate
                    // CertID makes SubmitChanges throw, and the method then returns false.
                    dbCert.TCertDatumOle.InsertOnSubmit(this);
                    dbCert.SubmitChanges();
                    return true;
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "TCertEquipment.Insert");
            }
            // Reached only when the catch block ran.
            return false;
        }


	}
}
#pragma warning restore 1591
