using Platform.Components;

namespace Platform.Controls
{
    /// <summary>
    /// 模板分组节点（KeyValue 为小组代码）
    /// </summary>
    public class GroupNode : IDKeyNode
    {
    }

    /// <summary>
    /// 模板节点（IDValue 为 TModel.ID）
    /// </summary>
    public class ModelNode : IDKeyNode
    {
    }
}
