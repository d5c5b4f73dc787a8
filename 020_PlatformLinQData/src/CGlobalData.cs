/*
 * Fills the static Software holder with system settings at startup. The configuration is fetched
 * first, then the single TSysSetting row is read, and each stored field is passed through
 * DataEncryptDecrypt.Str_Decrypt before it is assigned. Certificate direction rows are copied in
 * next, and Software.InitSystem is called last, after every field is set.
 */
using System;
using System.Windows.Forms;
using Platform.EventLog;
using Platform.Common;
using Platform.Data;
using System.Data.SqlClient;
using Platform.Global;
using Platform.LinQData.PublicData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.ApparatusData;

namespace Platform.LinQData
{
    public class CGlobalData
    {
        public static void LoadGlobalData()
        {
            #region 系统数据

            // Called before TSysSetting is read, so configuration is in place for the data access
            // below.
            Platform.Common.PlatformConfigs.GetConfig();
            TSysSetting sys = TSysSetting.GetItem();
            Software.UnitName = DataEncryptDecrypt.Str_Decrypt(sys.UnitName);
            Software.Address = DataEncryptDecrypt.Str_Decrypt(sys.Address);
            Software.AddressEN = DataEncryptDecrypt.Str_Decrypt(sys.AddressEN);
            Software.Tel = DataEncryptDecrypt.Str_Decrypt(sys.Tel);
            Software.Fax = DataEncryptDecrypt.Str_Decrypt(sys.Fax);
            Software.WorkFormTitle = DataEncryptDecrypt.Str_Decrypt(sys.WorkFormTitle);
            Software.WorkFormFoot = DataEncryptDecrypt.Str_Decrypt(sys.WorkFormFoot);
            Software.WorkFormFootW = DataEncryptDecrypt.Str_Decrypt(sys.WorkFormFootW);
            Software.Name = DataEncryptDecrypt.Str_Decrypt(sys.SoftwareName);
            Software.NameEn = DataEncryptDecrypt.Str_Decrypt(sys.SoftwareNameEn);
            Software.Version = DataEncryptDecrypt.Str_Decrypt(sys.SoftwareVersion);
            Software.AuthorizationCertificateNo = DataEncryptDecrypt.Str_Decrypt(sys.AuthorizationCertificateNo);
            Software.PostCode = DataEncryptDecrypt.Str_Decrypt(sys.PostCode);
            Software.EMail = DataEncryptDecrypt.Str_Decrypt(sys.EMail);
            // Only these three URL fields are null-checked. A null becomes an empty string instead
            // of being decrypted.
            Software.CertUrl = sys.CertUrl == null ? "" : DataEncryptDecrypt.Str_Decrypt(sys.CertUrl);
            Software.StorageUrl = sys.StorageUrl == null ? "" : DataEncryptDecrypt.Str_Decrypt(sys.StorageUrl);
            Software.MergeCertUrl = sys.MergeCertUrl == null ? "" : DataEncryptDecrypt.Str_Decrypt(sys.MergeCertUrl);
            Software.FtpTxServer = DataEncryptDecrypt.Str_Decrypt(sys.FtpTxServer);
            // The port is stored as encrypted text, and the decrypted value must parse as an
            // integer; a non-numeric result makes Convert.ToInt32 throw FormatException.
            Software.FtpTxPort =Convert.ToInt32(DataEncryptDecrypt.Str_Decrypt(sys.FtpTxPort));
            Software.FtpTxUser = DataEncryptDecrypt.Str_Decrypt(sys.FtpTxUser);
            Software.FtpTxPwd = DataEncryptDecrypt.Str_Decrypt(sys.FtpTxPwd);
            Software.FtpTxCatalog = DataEncryptDecrypt.Str_Decrypt(sys.FtpTxCatalog);
            Software.FtpGxServer = DataEncryptDecrypt.Str_Decrypt(sys.FtpGxServer);
            Software.FtpGxPort = Convert.ToInt32(DataEncryptDecrypt.Str_Decrypt(sys.FtpGxPort));
            Software.FtpGxUser = DataEncryptDecrypt.Str_Decrypt(sys.FtpGxUser);
            Software.FtpGxPwd = DataEncryptDecrypt.Str_Decrypt(sys.FtpGxPwd);
            Software.FtpGxCatalog = DataEncryptDecrypt.Str_Decrypt(sys.FtpGxCatalog);
            // Entries are added to TCertDirectionsList without clearing it first.
            foreach (TCertDirections item in TCertDirections.GetList())
            {
                // IsAuthorization is nullable in the row, and .Value throws
                // InvalidOperationException when it is null.
                Software.TCertDirectionsList.Add(new CCertDirections
                {
                    ID = item.ID,
                    CertType = item.CertType,
                    Directions1 = item.Directions1,
                    Directions1En = item.Directions1En,
                    Directions2 = item.Directions2,
                    Directions2En = item.Directions2En,
                    IsAuthorization = item.IsAuthorization.Value,
                });
            }
            // Runs only after every setting and direction has been loaded above.
            Software.InitSystem();
            #endregion
        }




    }
}
