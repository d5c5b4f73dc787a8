using Platform.Components;

namespace Platform.Controls
{
    /// <summary>
    /// 下拉列表类型节点（KeyValue 为类型名）
    /// </summary>
    public class EnumTypeNode : IDKeyNode
    {
    }

    /// <summary>
    /// 下拉列表项节点（IDValue 为 TEnum.ID）
    /// </summary>
    public class EnumNode : IDKeyNode
    {
    }
}
