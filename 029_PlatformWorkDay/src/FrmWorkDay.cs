namespace Platform.WorkDay
{
    /// <summary>
    /// 工作日设置：平台菜单“工作日”打开的窗体，即节假日设置窗体。
    /// </summary>
    public class FrmWorkDay : FormSetHoliday
    {
    }
}
