/*
 * Maps rows of dbo.V_Standar_Mechine_ForQuery for LINQ to SQL. The column names and DbTypes match
 * the overlapping columns of V_Standar_Mechine, but there are no StandarID, IsMain or SN columns.
 * LINQ to SQL fills each column's private field directly through the Storage setting, and the
 * public properties only guard against assigning an equal value. No column is marked as primary
 * key, so the type supports querying but not insert, update or delete.
 */
namespace Platform.LinQData.QualityData
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Only the Table name ties this class to its database object. The field order below differs
    /// from V_Standar_Mechine, which does not matter because columns are matched by name.
    /// </summary>
    [Table(Name="dbo.V_Standar_Mechine_ForQuery")]
    public class V_Standar_Mechine_ForQuery
    {
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to materialize rows; it sets nothing,
        /// so every field starts at its type default.
        /// </summary>
        public V_Standar_Mechine_ForQuery()
        {
        }

        /// <summary>
        /// The Storage strings below address these backing fields by name, so renaming a field
        /// without updating its Storage string breaks the mapping at run time.
        /// </summary>
        private int _ID;

        private string _No;

        private string _Name;

        private string _Model;

        private string _Range;

        private string _Tech;

        private string _ProductNoOfDevice;

        private string _Manufacturer;

        private decimal _Price;

        private Nullable<int> _CycleOfTest;

        private Nullable<System.DateTime> _DateOfTest;

        private string _UnitOfTest;

        private string _CertificationNo;

        private string _ResultOfTest;

        private Nullable<System.DateTime> _DateOfValid;

        /// <summary>
        /// ID maps an Int NOT NULL column but is not a primary key here, so LINQ to SQL does not
        /// track these objects and repeated queries return fresh instances.
        /// </summary>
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
        /// No is the only string column declared NOT NULL; the setter still accepts null, so that
        /// rule holds only for values read from the database.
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

        /// <summary>
        /// The column has a scale of 0, and the setter uses decimal equality, so 3m and 3.0m are
        /// equal and the later assignment is ignored.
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
                if ((this._Price != value))
                {
                    this._Price = value;
                }
            }
        }

        /// <summary>
        /// This nullable int maps a column that allows NULL; arithmetic on it propagates null, so
        /// CycleOfTest + 1 stays null when CycleOfTest has no value.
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
        /// For two Nullable&lt;DateTime&gt; values, != treats two empty values as equal, so
        /// assigning null when the field is already null does nothing.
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
    }
}
