using System;

namespace Platform.LinQData
{
    /// <summary>
    /// 动作类型枚举
    /// </summary>
    public enum EAction
    {
        /// <summary>
        /// 空
        /// </summary>
        [EnumText("空")]
        Empty = 0,
        /// <summary>
        /// 明细
        /// </summary>
        [EnumText("明细")]
        Detail = 1,
        /// <summary>
        /// 查询
        /// </summary>
        [EnumText("查询")]
        Query = 2,
    }

    /// <summary>
    /// 空间动作接口
    /// </summary>
    public interface IAction
    {
        /// <summary>
        /// 获取或设置当前进入控件时的动作
        /// </summary>
        EAction Action { get; set; }

        /// <summary>
        /// Action设置后触发
        /// </summary>
        /// <param name="actionBefore">Action变化之前的动作</param>
        /// <param name="actionCurrent">Action变化之后的动作</param>
        void ActionChanged(EAction actionBefore, EAction actionCurrent);
    }
}
