/*
 * Maps rows of the database object dbo.V_Standar_Mechine to LINQ to SQL objects, with each column
 * held in a private field named by the Column attribute's Storage setting and exposed through a
 * property. It has every column of V_Standar_Mechine_ForQuery, with the same names and DbTypes,
 * plus the integer StandarID and SN columns and the IsMain flag. No primary-key column is mapped,
 * so LINQ to SQL can only read it, and the setters only skip assignments of an equal value.
 */
namespace Platform.LinQData.QualityData
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Queries on Table&lt;V_Standar_Mechine&gt; target the object named here. This is a separate
    /// mapping from dbo.V_Standar_Mechine_ForQuery even though most columns match, so a database
    /// change to a shared column needs a matching edit in each class that maps it.
    /// </summary>
    [Table(Name="dbo.V_Standar_Mechine")]
    public class V_Standar_Mechine
    {
        /// <summary>
        /// The public parameterless constructor lets LINQ to SQL create an instance for each row
        /// before it fills the fields through their Storage names.
        /// </summary>
        public V_Standar_Mechine()
        {
        }

        /// <summary>
        /// ID is an Int NOT NULL column but is not marked IsPrimaryKey, so two rows with the same
        /// ID become two separate objects and no identity caching applies.
        /// </summary>
        private int _ID;

        private string _No;

        private string _Name;

        private string _Model;

        private string _Range;

        private string _Tech;

        private string _ProductNoOfDevice;

        private string _Manufacturer;

        private Nullable<int> _CycleOfTest;

        private Nullable<System.DateTime> _DateOfTest;

        private Nullable<System.DateTime> _DateOfValid;

        private string _UnitOfTest;

        private string _CertificationNo;

        private string _ResultOfTest;

        private decimal _Price;

        /// <summary>
        /// Non-nullable ints default to zero, so a freshly constructed instance reports 0 for ID,
        /// StandarID and SN until they are assigned.
        /// </summary>
        private int _StandarID;

        /// <summary>
        /// A bool backs the Bit NOT NULL column, and a new instance starts as false.
        /// </summary>
        private bool _IsMain;

        private int _SN;

        [Column(Storage="_ID", DbType="Int NOT NULL")]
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
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// No is the only string column marked CanBeNull=false in this class, so per the mapping
        /// every other string here may hold null.
        /// </summary>
        [Column(Storage="_No", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string No
        {
            get
            {
                return this._No;
            }
            set
            {
                // Strings are compared by value, so reassigning an equal string leaves the field
                // untouched, and null over null is also skipped.
                if ((this._No != value))
                {
                    this._No = value;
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

        [Column(Storage="_Model", DbType="VarChar(100)")]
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

        [Column(Storage="_Range", DbType="VarChar(200)")]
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

        [Column(Storage="_Tech", DbType="VarChar(300)")]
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

        [Column(Storage="_ProductNoOfDevice", DbType="VarChar(100)")]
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

        [Column(Storage="_Manufacturer", DbType="VarChar(200)")]
        public string Manufacturer
        {
            get
            {
                return this._Manufacturer;
            }
            set
            {
                if ((this._Manufacturer != value))
                {
                    this._Manufacturer = value;
                }
            }
        }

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
        /// DateOfValid is nullable here, while V_DeviceWeekTest maps it as a NOT NULL DateTime, so
        /// code that copies between the two must handle the case where this has no value.
        /// </summary>
        [Column(Storage="_DateOfValid", DbType="DateTime")]
        public Nullable<System.DateTime> DateOfValid
        {
            get
            {
                return this._DateOfValid;
            }
            set
            {
                if ((this._DateOfValid != value))
                {
                    this._DateOfValid = value;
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

        [Column(Storage="_CertificationNo", DbType="VarChar(100)")]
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

        [Column(Storage="_ResultOfTest", DbType="VarChar(600)")]
        public string ResultOfTest
        {
            get
            {
                return this._ResultOfTest;
            }
            set
            {
                if ((this._ResultOfTest != value))
                {
                    this._ResultOfTest = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,0) declares a scale of zero for the column, so the database side holds whole
        /// numbers only, although the decimal property itself can carry fractions such as 12.50.
        /// </summary>
        [Column(Storage="_Price", DbType="Decimal(18,0) NOT NULL")]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                // Decimal != ignores trailing zeros, so 12.5m and 12.50m compare equal; the second
                // assignment is skipped and the first scale is kept.
                if ((this._Price != value))
                {
                    this._Price = value;
                }
            }
        }

        [Column(Storage="_StandarID", DbType="Int NOT NULL")]
        public int StandarID
        {
            get
            {
                return this._StandarID;
            }
            set
            {
                if ((this._StandarID != value))
                {
                    this._StandarID = value;
                }
            }
        }

        [Column(Storage="_IsMain", DbType="Bit NOT NULL")]
        public bool IsMain
        {
            get
            {
                return this._IsMain;
            }
            set
            {
                // Setting true over true is skipped, and because a bool has only two states, any
                // differing value is stored.
                if ((this._IsMain != value))
                {
                    this._IsMain = value;
                }
            }
        }

        /// <summary>
        /// SN is an Int NOT NULL column here, whereas DTOStandarInfo exposes a string SN, so moving
        /// a value between them needs an explicit conversion such as ToString or int.Parse.
        /// </summary>
        [Column(Storage="_SN", DbType="Int NOT NULL")]
        public int SN
        {
            get
            {
                return this._SN;
            }
            set
            {
                if ((this._SN != value))
                {
                    this._SN = value;
                }
            }
        }
    }
}
