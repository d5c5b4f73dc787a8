/*
 * Maps dbo.TStoneDetail, where each row is one numbered item (ItemNo) of a form identified by
 * FormNo, with descriptive text columns, a quantity and a fee. Setters raise PropertyChanging and
 * PropertyChanged only when the new value differs, which lets LINQ to SQL track edits to loaded
 * rows. Each instance method opens and disposes its own dcQTDataContext. GetList and GetItem read
 * by FormNo and ItemNo from their arguments, Insert adds this object as a new row, and Update and
 * Delete find the stored row by this object's ID. Every exception is caught, its message logged
 * through EventLoger, and turned into a null or false result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Collections.Generic;

using Platform.EventLog;
using Platform.Users;

namespace Platform.LinQData.QualityTesting
{
    [Table(Name = "dbo.TStoneDetail")]
    public class TStoneDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {


        #region 属性


        private int _ID;
        /// <summary>
        /// An identity key generated by the database. After a successful Insert, AutoSync.OnInsert
        /// writes it back here, and Update and Delete later need that value to find the row.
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
        /// Groups items under one form. Update never copies it, so changing FormNo on a loaded
        /// object and calling Update leaves the stored value unchanged.
        /// </summary>
        private string _FormNo;
        [Column(Storage = "_FormNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Orders the items of a form in GetList and, together with FormNo, selects one item in
        /// GetItem. Nothing in these methods stops two items of the same form from sharing a
        /// number; GetItem then returns whichever row comes first.
        /// </summary>
        private int _ItemNo;
        [Column(Storage = "_ItemNo", DbType = "Int NOT NULL")]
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
        /// This and the other string columns are NOT NULL with fixed maximum lengths (300
        /// characters here). A null or an over-long value makes SubmitChanges fail, which Insert
        /// and Update report as false.
        /// </summary>
        private string _Name;
        [Column(Storage = "_Name", DbType = "VarChar(300) NOT NULL", CanBeNull = false)]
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

        private string _Model;
        [Column(Storage = "_Model", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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

        private string _ProductNo;
        [Column(Storage = "_ProductNo", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string ProductNo
        {
            get
            {
                return this._ProductNo;
            }
            set
            {
                if ((this._ProductNo != value))
                {
                    this.SendPropertyChanging();
                    this._ProductNo = value;
                    this.SendPropertyChanged("ProductNo");
                }
            }
        }

        private string _Logo;
        [Column(Storage = "_Logo", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string Logo
        {
            get
            {
                return this._Logo;
            }
            set
            {
                if ((this._Logo != value))
                {
                    this.SendPropertyChanging();
                    this._Logo = value;
                    this.SendPropertyChanged("Logo");
                }
            }
        }

        /// <summary>
        /// A plain NOT NULL integer. No range check is made, so zero or negative quantities are
        /// stored as given.
        /// </summary>
        private int _Quantity;
        [Column(Storage = "_Quantity", DbType = "Int NOT NULL")]
        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                if ((this._Quantity != value))
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }

        private string _Appearance;
        [Column(Storage = "_Appearance", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string Appearance
        {
            get
            {
                return this._Appearance;
            }
            set
            {
                if ((this._Appearance != value))
                {
                    this.SendPropertyChanging();
                    this._Appearance = value;
                    this.SendPropertyChanged("Appearance");
                }
            }
        }

        private string _Tech;
        [Column(Storage = "_Tech", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string Tech
        {
            get
            {
                return this._Tech;
            }
            set
            {
                if ((this._Tech != value))
                {
                    this.SendPropertyChanging();
                    this._Tech = value;
                    this.SendPropertyChanged("Tech");
                }
            }
        }

        private string _Require;
        [Column(Storage = "_Require", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string Require
        {
            get
            {
                return this._Require;
            }
            set
            {
                if ((this._Require != value))
                {
                    this.SendPropertyChanging();
                    this._Require = value;
                    this.SendPropertyChanged("Require");
                }
            }
        }

        private string _Memo;
        [Column(Storage = "_Memo", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                if ((this._Memo != value))
                {
                    this.SendPropertyChanging();
                    this._Memo = value;
                    this.SendPropertyChanged("Memo");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps two decimal places and at most 16 digits before the point, so larger
        /// fees cannot be stored.
        /// </summary>
        private decimal _Fee;
        [Column(Storage = "_Fee", DbType = "Decimal(18,2) NOT NULL")]
        public decimal Fee
        {
            get
            {
                return this._Fee;
            }
            set
            {
                if ((this._Fee != value))
                {
                    this.SendPropertyChanging();
                    this._Fee = value;
                    this.SendPropertyChanged("Fee");
                }
            }
        }



        #endregion

        public TStoneDetail()
        {

        }

        #region INotifyPropertyChanging 接口实现
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires before the field changes and uses one shared args object with an empty property
        /// name. Handlers therefore learn that something is changing, not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Raised after the field is written, with the property's own name, so bound views can
        /// refresh just that value.
        /// </summary>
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
        /// 根据报告书NO,获取集合
        /// </summary>
        /// <param name="FormNo"></param>
        /// <returns></returns>
        public List<TStoneDetail> GetList(string FormNo)
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // ToList runs the query while the context is still open; returning the bare
                    // query would fail once the using block disposes it. String Equals becomes SQL
                    // equality, so matching follows the database collation. An unknown FormNo
                    // yields an empty list, while a failure yields null.
                    return db.TStoneDetail.Where(p => p.FormNo.Equals(FormNo)).OrderBy(p=>p.ItemNo).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TStoneDetail.GetList");
            }
            return null;
        } 

        /// <summary>
        /// 根据报告书ID和项目No获取某项的项目对象
        /// </summary>
        /// <param name="FormNo"></param>
        /// <param name="ItemNo"></param>
        /// <returns></returns>
        public TStoneDetail GetItem(string FormNo, int ItemNo)
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // The parameters shadow the properties of the same names, so the query uses
                    // the arguments, not this object's fields. Null is returned both when nothing
                    // matches and after a logged failure.
                    TStoneDetail item = db.TStoneDetail.FirstOrDefault(p => p.FormNo == FormNo && p.ItemNo == ItemNo);
                    if (item ==null)
                        return null;
                    else
                        return item;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TStoneDetail.GetList");
            }
            return null;
        }



        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // This object itself becomes the inserted row. ID is ignored on the way in and
                    // holds the generated key afterwards.
                    db.TStoneDetail.InsertOnSubmit(this);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TStoneDetail.Insert");
            }
            return false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // Here ID is this object's property. If no stored row has that ID, the method
                    // returns false without writing anything.
                    TStoneDetail item = db.TStoneDetail.FirstOrDefault(p => p.ID == ID);
                    if (item == null)
                        return false;
                    
                    // Every column except ID and FormNo is copied onto the tracked row. Setters
                    // that see an equal value raise no events, so SubmitChanges writes only the
                    // columns that actually differ.
                    item.ItemNo = this.ItemNo;
                    item.Appearance = this.Appearance;
                    item.Logo = this.Logo;
                    item.Memo = this.Memo;
                    item.Model = this.Model;
                    item.Name = this.Name;
                    item.ProductNo = this.ProductNo;
                    item.Require = this.Require;
                    item.Tech = this.Tech;
                    item.Quantity = this.Quantity;
                    item.Fee = this.Fee;
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TStoneDetail.update");
            }
            return false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcQTDataContext db = dcQTDataContext.GetContext())
                {
                    // The row is loaded into this context first, because DeleteOnSubmit only
                    // accepts an entity the context is tracking. Passing this object directly
                    // would throw. A missing row returns false.
                    TStoneDetail item = db.TStoneDetail.FirstOrDefault(p => p.ID == ID);
                    if (item == null)
                        return false;
                    db.TStoneDetail.DeleteOnSubmit(item);
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "TStoneDetail.Delete");
            }
            return false;
        }



        #endregion


    }
}
