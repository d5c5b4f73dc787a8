/*
 * Reads and writes upload records for instrument samples and sends their issued certificates to a
 * remote DataUpload web service. Rows come from the V_ECQS view through a table adapter, and each
 * row is matched to a T_ECQS_Upload_Log entry by form number and item number. AutoDeal classifies
 * a row from the test catalogs cached by GetTestCatalogs, so GetTestCatalogs has to run first on
 * the same instance. ManualDeal classifies a row from a chosen catalog and saves the
 * name-to-catalog mapping. Upload builds DTOs from the certificate database, encrypts them as
 * JSON, and sends them with a token that GetToken caches in a static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Linq;
using Platform.Users;
using Platform.Data;
using Platform.ECQS.GDQJP;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Platform.ECQS.Dto;
using Platform.EventLog;

namespace Platform.ECQS
{
    /// <summary>
    /// Instance methods share the cached test catalog list, while the listing and token methods are
    /// static. Most methods catch every exception, log it to the XML event log and return normally,
    /// so callers can't tell a failure from an empty result.
    /// </summary>
    public class DomECQS
    {
        public static void FillForList(DSECQS.V_ECQSDataTable table, DateTime from,DateTime to)
        {
            try
            {
                using (DSECQSTableAdapters.V_ECQSTableAdapter ta = new DSECQSTableAdapters.V_ECQSTableAdapter())
                {
                    ta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.EMS);
                    // The range starts one minute before the midnight that opens the from day and
                    // ends at 23:59:59 on the to day. Any time of day passed in is dropped, so
                    // whole days are selected.
                    ta.FillForList(table, from.Date.AddMinutes(-1), to.Date.AddDays(1).AddSeconds(-1));
                }
            }
            catch (Exception e)
            {
                // A failed fill is only logged, and the table keeps whatever rows it already had.
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.FillForList", e.StackTrace);
            }
        }

        public static void FillForHistory(DSECQS.V_ECQSDataTable table,DateTime from,DateTime to)
        {
            try
            {
                using (DSECQSTableAdapters.V_ECQSTableAdapter ta = new DSECQSTableAdapters.V_ECQSTableAdapter())
                {
                    ta.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.EMS);
                    // Unlike FillForList, the upper bound is midnight at the start of the day
                    // after to, with no second taken off.
                    ta.FillForHistory(table, from.Date.AddMinutes(-1), to.Date.AddDays(1));
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.FillForHistory", e.StackTrace);
            }
        }

        public static List<T_ECQS_Catalog> GetCatalogs()
        {
            try
            {
                using (DCECQSDataContext db = DCECQSDataContext.GetContext())
                {
                    return db.T_ECQS_Catalog.ToList();
                }
            }
            catch (Exception e)
            {
                // On failure the method falls through to the empty list below, so callers never
                // receive null.
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.GetCatalogs", e.StackTrace);
            }
            return new List<T_ECQS_Catalog>();
        }

        /// <summary>
        /// Starts empty, so AutoDeal finds no match until GetTestCatalogs has loaded the table into
        /// it. If that load fails, the list stays as it was.
        /// </summary>
        private List<T_ECQS_Test_Catalog> _list = new List<T_ECQS_Test_Catalog>();

        public void GetTestCatalogs()
        {
            try
            {
                using (DCECQSDataContext db = DCECQSDataContext.GetContext())
                {
                    _list = db.T_ECQS_Test_Catalog.ToList();
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.GetTestCatalogs", e.StackTrace);
            }
        }

        public void AutoDeal(DSECQS.V_ECQSRow dr)
        {
            try
            {
                using (DCECQSDataContext db = DCECQSDataContext.GetContext())
                {
                    // One upload log per form number and item number pair. When none exists, a new
                    // unsaved one is built with ID 0.
                    T_ECQS_Upload_Log log = db.T_ECQS_Upload_Log.FirstOrDefault(p => p.FromNo == dr.FormNo && p.ItemNo == dr.ItemNo);
                    if (log == null)
                        log = new T_ECQS_Upload_Log()
                        {
                            FromNo = dr.FormNo,
                            ItemNo = dr.ItemNo,
                            IsUploaded = false,
                            UploadCheck = 0,
                            AppaID = dr.ID,
                        };
                    // Matches on the sample name only, using the list cached by GetTestCatalogs.
                    // With no match the catalog fields stay unchanged and UploadCheck keeps its
                    // current value, which is 0 for a new log.
                    T_ECQS_Test_Catalog tc= _list.FirstOrDefault(p => p.AppaName == dr.Name);
                    if (tc != null)
                    {
                        // Takes the first three characters of the catalog code as the catalog
                        // code, for example "12345" becomes "123". A code shorter than three
                        // characters throws, which the catch below logs, and nothing is saved.
                        log.CatalogCode = tc.CatalogCode.Substring(0, 3);
                        log.ClassCode = tc.CatalogCode;
                        string fullClassName = tc.ClassName;
                        // A class name such as "A-B" is split into catalog name "A" and class name
                        // "B". For "A-B-C" only the first two parts are kept.
                        if (fullClassName.Contains("-"))
                        {
                            string[] arr = fullClassName.Split("-".ToCharArray());
                            log.CatalogName = arr[0];
                            log.ClassName = arr[1];
                        }
                        else
                        {
                            log.CatalogName = tc.CatalogName;
                            log.ClassName = tc.ClassName;
                        }
                        log.UploadCheck = 100;
                    }
                    // ID 0 marks a log that isn't in the database yet, so only those are inserted.
                    // Existing logs are tracked by the context and updated by SubmitChanges.
                    if (log.ID == 0)
                        db.T_ECQS_Upload_Log.InsertOnSubmit(log);
                    db.SubmitChanges();
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.AutoDeal", e.StackTrace);
            }
        }

        public void ManualDeal(DSECQS.V_ECQSRow dr, T_ECQS_Catalog c)
        {
            try
            {
                using (DCECQSDataContext db = DCECQSDataContext.GetContext())
                {
                    T_ECQS_Upload_Log log = db.T_ECQS_Upload_Log.FirstOrDefault(p => p.FromNo == dr.FormNo && p.ItemNo == dr.ItemNo);
                    if (log == null)
                        log = new T_ECQS_Upload_Log()
                        {
                            FromNo = dr.FormNo,
                            ItemNo = dr.ItemNo,
                            IsUploaded = false,
                            UploadCheck = 0,
                            AppaID = dr.ID,
                        };
                    // Applies the same three-character prefix and dash-splitting rules as
                    // AutoDeal, but it takes them from the chosen catalog, so this always marks
                    // the row with UploadCheck 100.
                    log.CatalogCode = c.Code.Substring(0, 3);
                    log.ClassCode = c.Code;
                    string fullClassName = c.ClassName;
                    if (fullClassName.Contains("-"))
                    {
                        string[] arr = fullClassName.Split("-".ToCharArray());
                        log.CatalogName = arr[0];
                        log.ClassName = arr[1];
                    }
                    else
                    {
                        log.CatalogName = c.CatalogName;
                        log.ClassName = c.ClassName;
                    }
                    log.UploadCheck = 100;
                    if (log.ID == 0)
                        db.T_ECQS_Upload_Log.InsertOnSubmit(log);
                    // Saves the sample name to catalog mapping only if the name has none yet, so a
                    // later AutoDeal can match it. An existing mapping is left unchanged, and the
                    // cached list only sees the new one after GetTestCatalogs runs again.
                    T_ECQS_Test_Catalog testCatalog = db.T_ECQS_Test_Catalog.FirstOrDefault(p => p.AppaName == dr.Name);
                    if (testCatalog == null)
                    {
                        testCatalog = new T_ECQS_Test_Catalog()
                        {
                            AppaName = dr.Name,
                            CatalogCode = c.Code,
                            CatalogLevel = 0,//未知，默认为0
                            CatalogName = c.CatalogName,
                            ClassName = c.ClassName,
                        };
                        db.T_ECQS_Test_Catalog.InsertOnSubmit(testCatalog);
                    }
                    db.SubmitChanges();
                    // The in-memory row is updated only after SubmitChanges succeeds, so a failed
                    // save leaves the displayed row as it was.
                    dr.CatalogCode = log.CatalogCode;
                    dr.CatalogName = log.CatalogName;
                    dr.ClassCode = log.ClassCode;
                    dr.ClassName = log.ClassName;
                    dr.UploadCheck = 100;
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.ManualDeal", e.StackTrace);
            }
        }

        public void ModifyPurposeName(DSECQS.V_ECQSRow dr, string PurposeName)
        {
            try
            {
                using (DCECQSDataContext db = DCECQSDataContext.GetContext())
                {
                    T_ECQS_Upload_Log log = db.T_ECQS_Upload_Log.FirstOrDefault(p => p.FromNo == dr.FormNo && p.ItemNo == dr.ItemNo);
                    if (log == null)
                        log = new T_ECQS_Upload_Log()
                        {
                            FromNo = dr.FormNo,
                            ItemNo = dr.ItemNo,
                            IsUploaded = false,
                            UploadCheck = 0,
                            AppaID = dr.ID,
                            PurposeName = PurposeName
                        };
                    if (log.ID == 0)
                        db.T_ECQS_Upload_Log.InsertOnSubmit(log);
                    // Setting PurposeName after InsertOnSubmit still counts, because the context
                    // reads the entity's values when SubmitChanges runs.
                    log.PurposeName = PurposeName;
                    db.SubmitChanges();
                    dr.PurposeName = log.PurposeName;
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.ManualDeal", e.StackTrace);
            }
        }

        /// <summary>
        /// Marks a row with UploadCheck 44 and records who did it and when. The log is created if
        /// it doesn't exist yet.
        /// </summary>
        public void SetNotToUpload(DSECQS.V_ECQSRow dr)
        {
            try
            {
                using (DCECQSDataContext db = DCECQSDataContext.GetContext())
                {
                    T_ECQS_Upload_Log log = db.T_ECQS_Upload_Log.FirstOrDefault(p => p.FromNo == dr.FormNo && p.ItemNo == dr.ItemNo);
                    if (log == null)
                    {
                        log = new T_ECQS_Upload_Log()
                        {
                            FromNo = dr.FormNo,
                            ItemNo = dr.ItemNo,
                            IsUploaded = false,
                            UploadCheck = 44,
                            AppaID = dr.ID,
                        };
                    }
                    else
                    {
                        log.UploadCheck = 44;
                    }
                    // Reads the name from User.CurrentUser, so a user must be logged in before
                    // this call.
                    log.Uploader= User.CurrentUser.Name;
                    log.UploadTime = DateTime.Now;
                    if (log.ID == 0)
                        db.T_ECQS_Upload_Log.InsertOnSubmit(log);
                    db.SubmitChanges();
                    dr.UploadCheck = 44;
                }
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomECQS.SetNotToUpload", e.StackTrace);
            }
        }

        /// <summary>
        /// Returns true only when the service answers with its exact success message. Every other
        /// case returns false, and msg holds the service message, a lookup error, or a generic
        /// error text. total is the number of certificates sent, and it is set only on success.
        /// </summary>
        public bool Upload(DSECQS.V_ECQSRow dr,string url,string user, string pwd, out string msg, out int total)
        {
            msg = "";
            total = 0;
            try
            {
                DataUpload wsObj = new Platform.ECQS.GDQJP.DataUpload();
                // The url given is the service to upload to; without one the default address is used.
                if (!string.IsNullOrEmpty(url)) wsObj.Url = url;
                DTOUploadData data = new DTOUploadData();
                using (DCECQSDataContext db = DCECQSDataContext.GetContext())
                {
                    // Unlike the other methods, this finds the upload log by the row's ID rather
                    // than by form number and item number.
                    T_ECQS_Upload_Log log = db.T_ECQS_Upload_Log.FirstOrDefault(p => p.AppaID == dr.ID);
                    TForm form = db.TForm.FirstOrDefault(p => p.FormNo == dr.FormNo);
                    if (form==null)
                    {
                        msg = string.Format("没有找到【{0}】的订单！", dr.FormNo);
                        return false;
                    }
                    TApparatus appa = db.TApparatus.FirstOrDefault(p => p.FormNo == dr.FormNo && p.ItemNo == dr.ItemNo);
                    if (appa == null)
                    {
                        msg = string.Format("没有找到【{0}-{1}】的样品！", dr.FormNo,dr.ItemNo);
                        return false;
                    }
                    using (DCCertDataContext cert = DCCertDataContext.GetContext())
                    {
                        //从当前样品对应的证书明细中查询签发的
                        List<TCertDetail> listDetail = cert.TCertDetail.Where(c => c.FormNo == appa.FormNo && c.FormItemNo == appa.ItemNo && c.Step >= 4).OrderBy(c=>c.CertNo).ToList();
                        // One inspection-meter DTO and one certificate DTO are added per
                        // certificate detail whose Step is 4 or more. They are paired through the
                        // meter's uuid. With no such details, an empty payload is still sent.
                        foreach (TCertDetail detail in listDetail)
                        {
                            DTOInspmeter inspmeter = new DTOInspmeter(detail, form, appa, dr);
                            DTOCert certData = new DTOCert(inspmeter.uuid, detail);
                            // Basis names are joined with semicolons. For names "X" and "Y" the
                            // builder holds ";X;Y", and removing the first character gives "X;Y".
                            List<string> accordingNames = cert.TCertAccording.Where(p => p.BaseID == detail.ID).Select(p => p.Name).ToList();
                            if (accordingNames.Count > 0)
                            {
                                StringBuilder sb = new StringBuilder();
                                foreach (string name in accordingNames)
                                {
                                    sb.Append(";" + name);
                                }
                                certData.basedName = sb.Remove(0, 1).ToString();
                            }
                            data.TInspmeterInfo.Add(inspmeter);
                            data.TCertifitionData.Add(certData);
                        }

                        // The whole payload is serialized to JSON and encrypted with AESHelper,
                        // using the user name and the password written twice as its arguments.
                        string result = JsonConvert.SerializeObject(data);
                        string content = AESHelper.Encrypt(result, user, pwd + pwd);
                        // If GetToken returns null, the ?. passes a null token to the service
                        // instead of throwing.
                        ActionResult r = wsObj.insertInspMeterInfo(GetToken(user, pwd)?.token, content);
                        msg = r.message;
                        // Success is recognized only by comparing the reply text literally, so any
                        // change in the service's wording makes every upload count as failed.
                        if (msg == "插入信息成功！")
                        {
                            total = data.TCertifitionData.Count;
                            //记录上传时间
                            List<T_eCQS_Cert_Upload_Log> logs = data.TCertifitionData.Select(c => new T_eCQS_Cert_Upload_Log()
                            {
                                CertNo = c.instrCertNo,
                                UploadTime = DateTime.Now
                            }).ToList();
                            // One upload-time record per certificate number is written to the
                            // certificate database. It is saved before the eCQS log is marked
                            // uploaded, in a separate context, so there is no shared transaction
                            // between the two saves.
                            cert.T_eCQS_Cert_Upload_Log.InsertAllOnSubmit(logs);
                            cert.SubmitChanges();
                            //全部记录上传完成后，即可将eCQS记录标记上传完毕
                            log.Uploader = User.CurrentUser.Name;
                            // The log is marked uploaded only after the certificate records have
                            // been saved.
                            log.UploadTime = DateTime.Now;
                            log.IsUploaded = true;
                            db.SubmitChanges();
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A generic message replaces whatever msg held, and the exception is logged as
                // Fatal rather than Error.
                msg = "上传过程出错！";
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Fatal, "DomECQS.Upload", e.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// The token is static, so all instances share it, whatever user and password they pass.
        /// </summary>
        static DTOToken _token = null;

        /// <summary>
        /// A new token is requested only when none is cached or the cached one has expired.
        /// Otherwise the cached token is returned without checking the arguments.
        /// </summary>
        public static DTOToken GetToken(string user,string pwd)
        {
            #region Token
            // The expiry is set to two hours minus one second after the token is fetched, so it is
            // renewed slightly before the service's own expiry.
            if(_token==null|| _token.expireTime <= DateTime.Now)
            {
                DataUpload wsObj = new Platform.ECQS.GDQJP.DataUpload();
                string token = user + pwd;
                // The login is the user name and password joined together, UTF-8 encoded and then
                // Base64 encoded.
                ActionResult getTokenResult = wsObj.getToken(Convert.ToBase64String(Encoding.UTF8.GetBytes(token)));
                // If the request fails, _token is left as it was, so the caller gets null or the
                // earlier token. Exceptions from the service are not caught here.
                if(getTokenResult.success)
                {
                    //获取过后的token字符串（2小时后过期需要重新获取）
                    _token = new DTOToken() {
                        token = getTokenResult.message,
                        expireTime = DateTime.Now.AddHours(2).AddSeconds(-1)//减少1秒是为了更保险
                    };
                }
            }
            
            #endregion
            return _token;
        }

        /// <summary>
        /// 测试ECQS网站能否访问
        /// </summary>
        /// <returns></returns>
        public string WebServiceTest(string user, string pwd)
        {
            try
            {
                // Performs the same login as GetToken but never reads or updates the cached token,
                // so it checks the credentials on every call.
                DataUpload wsObj = new DataUpload();
                string token = user + pwd;
                ActionResult getTokenResult = wsObj.getToken(Convert.ToBase64String(Encoding.UTF8.GetBytes(token)));
                if (getTokenResult.success)
                    return "登陆成功！";
                // On a rejected login the service's own message is returned as it stands.
                return getTokenResult.message;
            }
            catch(Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Fatal, "DomECQS.WebServiceTest", e.StackTrace);
                // A connection or service error is logged, and a fixed failure text is returned
                // instead of throwing.
                return "测试失败！";
            }
        }
    }
}
