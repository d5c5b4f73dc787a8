/*
 * Holds one certificate-directions record: two direction texts, each with an English counterpart,
 * keyed by certificate type, plus an authorization flag.
 */
namespace Platform.Global
{
    /// <summary>
    /// 证书说明（dbo.TCertDirections 的一行）
    /// </summary>
    public class CCertDirections
    {
        public int ID { get; set; }
        public string CertType { get; set; }
        public string Directions1 { get; set; }
        public string Directions1En { get; set; }
        public string Directions2 { get; set; }
        public string Directions2En { get; set; }
        public bool IsAuthorization { get; set; }
    }
}
