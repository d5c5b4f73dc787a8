namespace Platform.Common
{
    /// <summary>
    /// 可编辑数据对象的标记接口（实现者同时实现 IDataInsertable、IDataUpdateable、IDataDeleteable）
    /// </summary>
    public interface IDataEditable
    {
    }
}
