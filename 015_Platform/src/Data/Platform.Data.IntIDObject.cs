/*
 * Base for entities identified by an int ID that can load their own data.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Platform.Data
{
    /// <summary>
    /// 使用整型作实体类标识基类
    /// </summary>
    public abstract class IntIDObject : IGetIntIDable, ILoadFromDBable
    {
        private int _id;

        /// <summary>
        /// 标识编号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public IntIDObject()
        {

        }

        public IntIDObject(int id)
            : this()
        {
            _id = id;
            // Runs the subclass's LoadFromDB before the subclass constructor body, with only ID
            // set. The base version does nothing and returns false.
            LoadFromDB();
        }
        
        public virtual bool LoadFromDB()
        {
            return false;
        }

    }
}
