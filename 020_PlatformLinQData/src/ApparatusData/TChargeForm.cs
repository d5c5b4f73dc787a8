using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Platform.LinQData.ApparatusData
{
    /// <summary>
    /// 收费单的订单收费：一张收费单中按订单收取的金额（不含样品收费）。
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TChargeForm")]
    public class TChargeForm : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _ChargeNo;

        private string _FormNo;

        private decimal _FeeCharge;

        public TChargeForm()
        {
        }

        /// <summary>
        /// 数据库自增标识，插入后由 AutoSync 读回；新建时置 0。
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
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// 收费单号，与 TChargeList.ChargeNo 对应。
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChargeNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string ChargeNo
        {
            get
            {
                return this._ChargeNo;
            }
            set
            {
                if ((this._ChargeNo != value))
                {
                    this.SendPropertyChanging();
                    this._ChargeNo = value;
                    this.SendPropertyChanged("ChargeNo");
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
        /// 本次收取的金额。
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FeeCharge", DbType = "Decimal(18,2) NOT NULL")]
        public decimal FeeCharge
        {
            get
            {
                return this._FeeCharge;
            }
            set
            {
                if ((this._FeeCharge != value))
                {
                    this.SendPropertyChanging();
                    this._FeeCharge = value;
                    this.SendPropertyChanged("FeeCharge");
                }
            }
        }

        #region INotifyPropertyChanging 成员

        public event PropertyChangingEventHandler PropertyChanging;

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
