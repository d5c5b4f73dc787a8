using Platform.Components;

namespace Platform.Controls
{
    /// <summary>
    /// 以字符串为键的树节点
    /// </summary>
    public class StringKeyNode : IDKeyNode
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// 全部部门
    /// </summary>
    public class DepartmentAllNode : StringKeyNode
    {
    }

    /// <summary>
    /// 部门（Key 为部门 ID）
    /// </summary>
    public class DepartmentNode : StringKeyNode
    {
    }

    /// <summary>
    /// 小组（Key 为小组 ID）
    /// </summary>
    public class TeamNode : StringKeyNode
    {
    }

    /// <summary>
    /// 用户（Key 为用户 ID）
    /// </summary>
    public class UserNode : StringKeyNode
    {
    }
}
