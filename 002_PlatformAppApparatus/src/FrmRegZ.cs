namespace Platform.App.Apparatus
{
    /// <summary>
    /// 自检录单：与 frmForm 相同的录单窗体，订单类型固定为“自检”。样品是本单位的设备，
    /// 出厂编号/编号栏填设备编号（DeviceList.No），完检时报告按它归到设备的检定记录。
    /// </summary>
    public class FrmRegZ : frmForm
    {
        public FrmRegZ()
            : base("自检", "校准", "自检")
        {
        }
    }
}
