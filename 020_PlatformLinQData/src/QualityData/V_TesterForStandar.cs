/*
 * Maps rows of dbo.V_TesterForStandar to LINQ to SQL objects with an integer ID and two NOT NULL
 * string columns, each kept in a private field that LINQ to SQL fills through its Storage name. No
 * primary key is mapped, so the type serves queries only.
 */
namespace Platform.LinQData.QualityData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.V_TesterForStandar")]
    public class V_TesterForStandar
    {
        public V_TesterForStandar()
        {
        }

        private int _ID;

        private string _UserName;

        private string _CertificationNo;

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
        /// CanBeNull=false reflects the NOT NULL column, but the setter does not reject null, and
        /// the VarChar(50) length is not checked in memory.
        /// </summary>
        [Column(Storage="_UserName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this._UserName = value;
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
    }
}
