/*
 * Maps each row of the database object dbo.V_DeviceWeekTest to a LINQ to SQL object, with one
 * private field per column and a public property wrapping it. Every Column attribute names its
 * backing field in Storage, so LINQ to SQL writes the fields directly when it materializes query
 * results, and the setters run only when application code assigns values. No column is marked as
 * primary key, so a DataContext can query this type but cannot insert, update or delete through
 * it. The class raises no change notifications and holds no state beyond the column values.
 */
namespace Platform.LinQData.QualityData
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The Table name is the only link to the database: renaming the class is harmless, but
    /// changing this string points every query built on Table&lt;V_DeviceWeekTest&gt; at a
    /// different object.
    /// </summary>
    [Table(Name="dbo.V_DeviceWeekTest")]
    public class V_DeviceWeekTest
    {
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create an instance for each
        /// result row before it writes the column fields, so removing this constructor breaks
        /// materialization.
        /// </summary>
        public V_DeviceWeekTest()
        {
        }

        /// <summary>
        /// LINQ to SQL reads and writes these fields through each Column's Storage name, so
        /// renaming a field without updating its Storage string makes the mapping fail at run time.
        /// </summary>
        private string _NoOfDepartment;

        private string _EquipmentNo;

        private string _Name;

        private string _Model;

        private string _CertificationNo;

        /// <summary>
        /// A non-nullable DateTime matches the NOT NULL column, and a freshly constructed instance
        /// holds DateTime.MinValue here until a value is assigned.
        /// </summary>
        private System.DateTime _DateOfValid;

        private string _Tech;

        private string _ProductNoOfDevice;

        private string _NameEn;

        private string _ModelEn;

        private string _TechEn;

        private string _Range;

        private string _EquipmentSign;

        private string _RangeEn;

        private string _DeviceType;

        private string _State;

        /// <summary>
        /// This field is Nullable because the column allows NULL, so a database NULL arrives as a
        /// Nullable with no value rather than as DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _DateOfConfirm;

        private string _Location;

        private string _UnitOfTest;

        private Nullable<System.DateTime> _DateOfTest;

        private Nullable<int> _CycleOfTest;

        private string _TestType;

        /// <summary>
        /// A plain int backs the Int NOT NULL column, so an unassigned instance reports zero rather
        /// than no value.
        /// </summary>
        private int _Quantity;

        /// <summary>
        /// Without CanBeNull=false a string column is treated as nullable, which matches this
        /// VarChar(50) column that allows NULL.
        /// </summary>
        [Column(Storage="_NoOfDepartment", DbType="VarChar(50)")]
        public string NoOfDepartment
        {
            get
            {
                return this._NoOfDepartment;
            }
            set
            {
                // String != compares by value, so assigning an equal string object leaves the
                // field untouched, and null over null also counts as equal. No length check runs
                // here, so a value longer than the DbType size is accepted in memory.
                if ((this._NoOfDepartment != value))
                {
                    this._NoOfDepartment = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column never holds NULL, but the C# property still
        /// accepts null, so keeping it non-null is up to the code that assigns it.
        /// </summary>
        [Column(Storage="_EquipmentNo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string EquipmentNo
        {
            get
            {
                return this._EquipmentNo;
            }
            set
            {
                if ((this._EquipmentNo != value))
                {
                    this._EquipmentNo = value;
                }
            }
        }

        [Column(Storage="_Name", DbType="VarChar(100)")]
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
                    this._Name = value;
                }
            }
        }

        [Column(Storage="_Model", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
                    this._Model = value;
                }
            }
        }

        [Column(Storage="_CertificationNo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string CertificationNo
        {
            get
            {
                return this._CertificationNo;
            }
            set
            {
                if ((this._CertificationNo != value))
                {
                    this._CertificationNo = value;
                }
            }
        }

        /// <summary>
        /// DbType strings only describe the database column to LINQ to SQL and do not constrain
        /// what the property accepts.
        /// </summary>
        [Column(Storage="_DateOfValid", DbType="DateTime NOT NULL")]
        public System.DateTime DateOfValid
        {
            get
            {
                return this._DateOfValid;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind, so a value with equal ticks but a
                // different Kind is treated as unchanged and is not stored.
                if ((this._DateOfValid != value))
                {
                    this._DateOfValid = value;
                }
            }
        }

        [Column(Storage="_Tech", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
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
                    this._Tech = value;
                }
            }
        }

        [Column(Storage="_ProductNoOfDevice", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string ProductNoOfDevice
        {
            get
            {
                return this._ProductNoOfDevice;
            }
            set
            {
                if ((this._ProductNoOfDevice != value))
                {
                    this._ProductNoOfDevice = value;
                }
            }
        }

        /// <summary>
        /// Per the mapping, NameEn, ModelEn, TechEn and RangeEn are all NOT NULL, while
        /// NoOfDepartment, Name, Location, UnitOfTest and TestType may be NULL, so only the latter
        /// group needs null handling when read.
        /// </summary>
        [Column(Storage="_NameEn", DbType="VarChar(600) NOT NULL", CanBeNull=false)]
        public string NameEn
        {
            get
            {
                return this._NameEn;
            }
            set
            {
                if ((this._NameEn != value))
                {
                    this._NameEn = value;
                }
            }
        }

        [Column(Storage="_ModelEn", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
        public string ModelEn
        {
            get
            {
                return this._ModelEn;
            }
            set
            {
                if ((this._ModelEn != value))
                {
                    this._ModelEn = value;
                }
            }
        }

        [Column(Storage="_TechEn", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
        public string TechEn
        {
            get
            {
                return this._TechEn;
            }
            set
            {
                if ((this._TechEn != value))
                {
                    this._TechEn = value;
                }
            }
        }

        [Column(Storage="_Range", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
        public string Range
        {
            get
            {
                return this._Range;
            }
            set
            {
                if ((this._Range != value))
                {
                    this._Range = value;
                }
            }
        }

        /// <summary>
        /// VarChar(8) is the narrowest string column in this mapping, and the setter neither trims
        /// nor checks length, so a longer value stays in memory as given.
        /// </summary>
        [Column(Storage="_EquipmentSign", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
        public string EquipmentSign
        {
            get
            {
                return this._EquipmentSign;
            }
            set
            {
                if ((this._EquipmentSign != value))
                {
                    this._EquipmentSign = value;
                }
            }
        }

        [Column(Storage="_RangeEn", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
        public string RangeEn
        {
            get
            {
                return this._RangeEn;
            }
            set
            {
                if ((this._RangeEn != value))
                {
                    this._RangeEn = value;
                }
            }
        }

        [Column(Storage="_DeviceType", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string DeviceType
        {
            get
            {
                return this._DeviceType;
            }
            set
            {
                if ((this._DeviceType != value))
                {
                    this._DeviceType = value;
                }
            }
        }

        [Column(Storage="_State", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                if ((this._State != value))
                {
                    this._State = value;
                }
            }
        }

        [Column(Storage="_DateOfConfirm", DbType="DateTime")]
        public Nullable<System.DateTime> DateOfConfirm
        {
            get
            {
                return this._DateOfConfirm;
            }
            set
            {
                // Lifted != on Nullable<DateTime> treats two empty values as equal and an empty
                // value against a filled one as unequal, so assigning null over a date does clear
                // the field.
                if ((this._DateOfConfirm != value))
                {
                    this._DateOfConfirm = value;
                }
            }
        }

        [Column(Storage="_Location", DbType="VarChar(100)")]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if ((this._Location != value))
                {
                    this._Location = value;
                }
            }
        }

        [Column(Storage="_UnitOfTest", DbType="VarChar(100)")]
        public string UnitOfTest
        {
            get
            {
                return this._UnitOfTest;
            }
            set
            {
                if ((this._UnitOfTest != value))
                {
                    this._UnitOfTest = value;
                }
            }
        }

        [Column(Storage="_DateOfTest", DbType="DateTime")]
        public Nullable<System.DateTime> DateOfTest
        {
            get
            {
                return this._DateOfTest;
            }
            set
            {
                if ((this._DateOfTest != value))
                {
                    this._DateOfTest = value;
                }
            }
        }

        /// <summary>
        /// This is a nullable int because the Int column allows NULL; arithmetic propagates the
        /// missing value, so CycleOfTest + 7 is null when CycleOfTest has no value, and callers
        /// must check HasValue first.
        /// </summary>
        [Column(Storage="_CycleOfTest", DbType="Int")]
        public Nullable<int> CycleOfTest
        {
            get
            {
                return this._CycleOfTest;
            }
            set
            {
                if ((this._CycleOfTest != value))
                {
                    this._CycleOfTest = value;
                }
            }
        }

        [Column(Storage="_TestType", DbType="VarChar(100)")]
        public string TestType
        {
            get
            {
                return this._TestType;
            }
            set
            {
                if ((this._TestType != value))
                {
                    this._TestType = value;
                }
            }
        }

        [Column(Storage="_Quantity", DbType="Int NOT NULL")]
        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                // With int equality, assigning 5 over 5 leaves the field as is; there is no range
                // check, so negative values are kept.
                if ((this._Quantity != value))
                {
                    this._Quantity = value;
                }
            }
        }
    }
}
