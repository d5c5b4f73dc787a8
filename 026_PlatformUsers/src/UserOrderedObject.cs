/*
 * Abstract base for records that belong to a unit and carry a sort order. It holds an ID, a name,
 * an order number, the unit code, the previous unit code and the unit short name. Subclasses
 * supply the table filling, table lookup, insert, update and delete logic. Loading is a virtual
 * hook that reports failure unless overridden.
 */
using Platform.Common;
using Platform.Data;
using System.Data;

namespace Platform.Users
{
    /// <summary>
    /// 用户支持排序的对象
    /// </summary>
    public abstract class UserOrderedObject:IDataEditable , IDataInsertable , IDataUpdateable , IDataDeleteable , ILoadFromDBable 
    {
        private string _id;
        /// <summary>
        /// 编号
        /// </summary>
        /// <remarks>系统生成的唯一码</remarks>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        
        /// <summary>
        /// Order is an unchecked int that starts at 0 on a new object, so any range or uniqueness
        /// rule must come from the subclass or the database.
        /// </summary>
        private int _order;
        /// <summary>
        /// 排序编号 
        /// </summary>
        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }


        private string _compcode;
        /// <summary>
        /// 所属的单位编码
        /// </summary>
        public string CompCode
        {
            get { return _compcode; }
            set { _compcode = value; }
        }

        /// <summary>
        /// EnCompCode is set separately from CompCode, and nothing here keeps the two consistent.
        /// </summary>
        private string _encompcode;
        /// <summary>
        /// 上一个单位编码
        /// </summary>
        public string EnCompCode
        {
            get { return _encompcode; }
            set { _encompcode = value; }
        }

        private string _compshortname;
        /// <summary>
        /// 单位简称
        /// </summary>
        public string CompShortName
        {
            get { return _compshortname; }
            set { _compshortname = value; }
        }

        #region ####### CONSTRUCTOR ########
        public UserOrderedObject() { }
        /// <summary>
        /// The ID is stored before LoadFromDB runs, so an override can use it. The override runs
        /// before the subclass constructor body. The result is ignored, so with the base version
        /// the object keeps only its ID.
        /// </summary>
        public UserOrderedObject(string id) : this() { _id = id; LoadFromDB(); }
        #endregion

        /// <summary>
        /// 填充数据表
        /// </summary>
        /// <param name="table"></param>
        public abstract void FillDataTable(DataTable table);

        /// <summary>
        /// 获取此对象如果所属的数据表
        /// </summary>
        /// <returns></returns>
        public abstract DataTable GetDataTable();
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <returns>是否加载成功</returns>
        public virtual bool LoadFromDB() { return false; }

        #region ############ IDataInsertable ###########
        /// <summary>
        /// Each persistence operation is left to the subclass and reports its outcome as a bool.
        /// </summary>
        public abstract bool DataInsert();
        #endregion

        #region ############ IDataUpdateable ###########
        public abstract bool DataUpdate();
        #endregion

        #region ############ IDataDeleteable ###########
        public abstract bool DataDelete();
        #endregion

    }
}
