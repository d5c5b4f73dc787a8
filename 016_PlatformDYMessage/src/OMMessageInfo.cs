/*
 * Sends one SMS notification through the Top.Api client and records each attempt as an SMSDetail
 * row. SendMessage picks a signature, a JSON variable string and a template code from the
 * message's SMSModel and the unit name. It runs the request, reads the XML response to decide
 * success and, on failure, turns the gateway's sub_code into readable text. It then builds a new
 * MMessageInfo from the request values and stores it with DataInsert. The other methods copy
 * SMSDetail rows to and from this object by ID, each opening its own data context, logging any
 * exception and returning false.
 */
using System;
using System.Linq;
using Platform.Data;
using Platform.Common;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using System.Xml;

namespace Platform.DYMessage
{
    #region Enums

    /// <summary>
    /// 模板枚举
    /// </summary>
    public enum MTemplateCollection
    {
        /// <summary>
        /// 完检通知
        /// </summary>
        完检通知,
        /// <summary>
        /// 报价通知
        /// </summary>
        报价通知,
        /// <summary>
        /// 短信模板1（报价单的报价通知）
        /// </summary>
        SMSTemplate1 = 报价通知
    }

    /// <summary>
    /// 错误代码枚举
    /// </summary>
    public enum MErrorCodeCollection 
    {
        /// <summary>
        /// 业务停机
        /// </summary>
        OUT_OF_SERVICE,
        /// <summary>
        /// 产品服务未开通
        /// </summary>
        PRODUCT_UNSUBSCRIBE,
        /// <summary>
        /// 账户信息不存在
        /// </summary>
        ACCOUNT_NOT_EXISTS,
        /// <summary>
        /// 账户信息异常
        /// </summary>
        ACCOUNT_ABNORMAL,
        /// <summary>
        /// 模板不合法
        /// </summary>
        SMS_TEMPLATE_ILLEGAL,
        /// <summary>
        /// 签名不合法，未在UC备案通过
        /// </summary>
        SMS_SIGNATURE_ILLEGAL,
        /// <summary>
        /// 手机号码格式错误
        /// </summary>
        MOBILE_NUMBER_ILLEGAL,
        /// <summary>
        /// 手机号码数量超过限制
        /// </summary>
        MOBILE_COUNT_OVER_LIMIT,
        /// <summary>
        /// 模板变量中缺少某个变量值
        /// </summary>
        TEMPLATE_MISSING_PARAMETERS,
        /// <summary>
        /// 参数异常
        /// </summary>
        INVALID_PARAMETERS,
        /// <summary>
        /// 触发业务流控限制
        /// </summary>
        BUSINESS_LIMIT_CONTROL,
        /// <summary>
        /// JSON参数不合法，只接受字符串值
        /// </summary>
        INVALID_JSON_PARAM,
        /// <summary>
        /// 系统错误
        /// </summary>
        SYSTEM_ERROR,
        /// <summary>
        /// 模板变量中存在黑名单关键字
        /// </summary>
        BLACK_KEY_CONTROL_LIMIT,
        /// <summary>
        /// 不支持url为变量
        /// </summary>
        PARAM_NOT_SUPPORT_URL,
        /// <summary>
        /// 变量长度受限
        /// </summary>
        PARAM_LENGTH_LIMIT,
        /// <summary>
        /// 余额不足
        /// </summary>
        AMOUNT_NOT_ENOUGH
    }
    #endregion

    /// <summary>
    /// 数据实体: 短信详情
    /// </summary>
    public class MMessageInfo: IntIDObject, IDataEditable, IDataInsertable, IDataUpdateable, IDataDeleteable
    {

        #region 属性

        /// <summary>
        /// The nine properties from here to SMSDemo match the SMSDetail columns one to one, and
        /// LoadFromDB, DataInsert and DataUpdate copy exactly these. FormNo, Fee, FileNum, Email
        /// and SMSModel below are not stored.
        /// </summary>
        public string SMSExtend { get; set; }

        public string SMSType { get; set; }

        public string SMSFeeSign { get; set; }

        public string SMSParam { get; set; }

        public string SMSNum { get; set; }

        public string SMSTemplate { get; set; }

        public string SMSState { get; set; }

        /// <summary>
        /// Holds readable text, not the raw sub code; see the mapping in SendMessage.
        /// </summary>
        public string SMSErrorCode { get; set; }

        public string SMSDemo { get; set; }


        /// <summary>
        /// 单号
        /// </summary>
        public string FormNo { get; set; }


        /// <summary>
        /// 费用
        /// </summary>
        public decimal Fee { get; set; }


        /// <summary>
        /// 完检件数
        /// </summary>
        public string FileNum { get; set; }

        /// <summary>
        /// 报价邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 短信模板
        /// </summary>
        public MTemplateCollection SMSModel { get; set; }


        #endregion

        #region 方法
        /// <summary>
        /// Returns true when the attempt was recorded, not when the SMS was delivered: a rejected
        /// send still returns true if its SMSDetail row is written, and false means the insert
        /// failed. Exceptions from the client call or from XML parsing are not caught here and
        /// reach the caller. item supplies SMSModel, FormNo and Fee or Email, and SMSNum; UnitName
        /// only selects the template code.
        /// </summary>
        public static bool SendMessage(MMessageInfo item, string UnitName)
        {
            string url = "http://gw.api.taobao.com/router/rest";                   //正式接口地址
            string appkey = "YOUR_APP_KEY";                                           //App Key
            string secret = "YOUR_APP_SECRET";         //Secret

            // A new client is built on each call from the gateway address, key and secret above.
            ITopClient client = new DefaultTopClient(url, appkey, secret);


            AlibabaAliqinFcSmsNumSendRequest req = new AlibabaAliqinFcSmsNumSendRequest();


            // SMSModel chooses the signature name, the variable set and the template code
            // together. SMSTemplate1 has the same value as 报价通知, so it takes the second case. Any
            // other value leaves those three request fields unset.
            switch (item.SMSModel) 
            {
                case MTemplateCollection.完检通知:
                    req.SmsFreeSignName = "完检通知"; //短信签名
                    // The JSON is built by concatenation and every value is a JSON string. Fee
                    // uses two decimals in the current culture, so 12.5m becomes "12.50", or
                    // "12,50" under a culture with a comma as the decimal separator.
                    req.SmsParam = "{\"formno\":\"" + item.FormNo + "\",\"fee\":\"" + item.Fee.ToString("F2") + "\"}"; //短信变量

                    // UnitName must match a full name exactly. The default branch gives the same
                    // template code as the second named case, so any unmatched name uses that
                    // code.
                    switch (UnitName)
                    {
                        case "广东省惠州市质量计量监督检测所":
                            req.SmsTemplateCode = "SMS_176928957";//短信模板ID
                            break;
                        case "广东省汕尾市质量计量监督检测所":
                            req.SmsTemplateCode = "SMS_11000366";//短信模板ID
                            break;
                        default:
                            req.SmsTemplateCode = "SMS_11000366";//短信模板ID
                            break;
                    }
                    break;
                case MTemplateCollection.报价通知:
                    req.SmsFreeSignName = "报价通知"; //短信签名
                    // The quote variables are the form number and the e-mail address the quote was
                    // sent to.
                    req.SmsParam = "{\"price_formno\":\"" + item.FormNo + "\",\"email_address\":\"" + item.Email + "\"}"; //短信变量
                    switch (UnitName)
                    {
                        case "广东省惠州市质量计量监督检测所":
                            req.SmsTemplateCode = "SMS_176944062";//短信模板ID
                            break;
                        case "广东省汕尾市质量计量监督检测所":
                            req.SmsTemplateCode = "SMS_12935439";//短信模板ID
                            break;
                        default:
                            req.SmsTemplateCode = "SMS_12935439";//短信模板ID
                            break;
                    }
                    break;
                default:
                    break;
            }

            // The extension value and the normal SMS type are the same for every send; RecNum
            // takes SMSNum unchanged.
            req.Extend = "test";
            req.SmsType = "normal"; //短信类型
            req.RecNum = item.SMSNum; //被通知人的手机号




            // Execute sends the request and waits for the response. LoadXml below throws on a body
            // that is not XML, and that exception leaves SendMessage.
            AlibabaAliqinFcSmsNumSendResponse response =client.Execute<AlibabaAliqinFcSmsNumSendResponse>(req);

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(response.Body);

            //判断是否发送成功
            bool b = false;
            // Success is read from the first result element anywhere in the document, converting
            // its success child with DataConverter.ToBool. With no result element, b stays false
            // and the attempt is recorded as a failure.
            XmlNode node1 = xmlDocument.SelectSingleNode("//result");
            if (node1 != null)
            {
                //获取返回值
                string ss = node1.SelectSingleNode("success").InnerText;
                b = DataConverter.ToBool(ss);
            }

            // A new object is stored rather than item, so item's ID and SMS fields are left as
            // they were; only the request values and the outcome are recorded.
            MMessageInfo newItem = new MMessageInfo();
            newItem.SMSExtend = req.Extend;
            newItem.SMSType = req.SmsType;
            newItem.SMSNum = req.RecNum;
            newItem.SMSFeeSign = req.SmsFreeSignName;
            newItem.SMSParam = req.SmsParam;
            newItem.SMSTemplate = req.SmsTemplateCode;

            if (b)
            {
                newItem.SMSState = "成功";
                // The error text is cleared when the send succeeds.
                newItem.SMSErrorCode = "";
            }
            else 
            {
                newItem.SMSState = "失败";

                //获取错误代码
                string p = "";
                // The failure detail comes from sub_code under error_response. If either element
                // is missing, no case below matches.
                XmlNode nd = xmlDocument.SelectSingleNode("//error_response");
                if (nd != null)
                {
                    XmlNode subCode = nd.SelectSingleNode("sub_code");
                    if (subCode != null)
                    {
                        p = subCode.InnerText;
                    }
                }


                // Maps the prefixed sub code to Chinese text; for example, isv.AMOUNT_NOT_ENOUGH
                // becomes 余额不足, and isp.SYSTEM_ERROR stores a dash. An unknown code leaves
                // SMSErrorCode null, while the raw body stored below still contains it.
                switch (p) 
                {
                    case "isv.OUT_OF_SERVICE":
                        newItem.SMSErrorCode = "业务停机";
                        break;
                    case "isv.PRODUCT_UNSUBSCRIBE":
                        newItem.SMSErrorCode = "产品服务未开通";
                        break;
                    case "isv.ACCOUNT_NOT_EXISTS":
                        newItem.SMSErrorCode = "账户信息不存在";
                        break;
                    case "isv.ACCOUNT_ABNORMAL":
                        newItem.SMSErrorCode = "账户信息异常";
                        break;
                    case "isv.SMS_TEMPLATE_ILLEGAL":
                        newItem.SMSErrorCode = "模板不合法";
                        break;
                    case "isv.SMS_SIGNATURE_ILLEGAL":
                        newItem.SMSErrorCode = "签名不合法";
                        break;
                    case "isv.MOBILE_NUMBER_ILLEGAL":
                        newItem.SMSErrorCode = "手机号码格式错误";
                        break;
                    case "isv.MOBILE_COUNT_OVER_LIMIT":
                        newItem.SMSErrorCode = "手机号码数量超过限制";
                        break;
                    case "isv.TEMPLATE_MISSING_PARAMETERS":
                        newItem.SMSErrorCode = "短信模板变量缺少参数";
                        break;
                    case "isv.INVALID_PARAMETERS":
                        newItem.SMSErrorCode = "参数异常";
                        break;
                    case "isv.BUSINESS_LIMIT_CONTROL":
                        newItem.SMSErrorCode = "触发业务流控限制";
                        break;
                    case "isv.INVALID_JSON_PARAM":
                        newItem.SMSErrorCode = "JSON参数不合法";
                        break;
                    case "isp.SYSTEM_ERROR":
                        newItem.SMSErrorCode = "-";
                        break;
                    case "isv.BLACK_KEY_CONTROL_LIMIT":
                        newItem.SMSErrorCode = "模板变量中存在黑名单关键字。";
                        break;
                    case "isv.PARAM_NOT_SUPPORT_URL":
                        newItem.SMSErrorCode = "不支持url为变量";
                        break;
                    case "isv.PARAM_LENGTH_LIMIT":
                        newItem.SMSErrorCode = "变量长度受限";
                        break;
                    case "isv.AMOUNT_NOT_ENOUGH":
                        newItem.SMSErrorCode = "余额不足";
                        break;
                        
                    default:
                        break;
                }
            
            
            }
            // The full raw response is stored whether the send succeeded or not.
            newItem.SMSDemo = response.Body;

            #region 写入
            // A failed insert has already been logged inside DataInsert.
            if (!newItem.DataInsert())
            {
                return false;
            }
            #endregion


            return true;
            
        }

        /// <summary>
        /// 从数据库中读取对象
        /// </summary>
        /// <returns></returns>
        public bool LoadFromDB()
        {
            // An ID of 0 returns false before any context is opened. DataUpdate and DataDelete
            // have no such check and rely on the query finding no match.
            if (this.ID == 0) return false;


            DCMessageDataContext dc = DCMessageDataContext.GetContext();
            try
            {
                // SingleOrDefault on the primary key matches at most one row.
                SMSDetail dbItem = dc.SMSDetail.SingleOrDefault(p => p.ID == this.ID);

                if (dbItem == null) return false;

                // FormNo, Fee, FileNum, Email and SMSModel are not columns, so they keep whatever
                // values this object already held.
                base.ID = dbItem.ID;
                SMSExtend = dbItem.SMSExtend;
                SMSType = dbItem.SMSType;
                SMSFeeSign = dbItem.SMSFeeSign;
                SMSParam = dbItem.SMSParam;
                SMSNum = dbItem.SMSNum;
                SMSTemplate = dbItem.SMSTemplate;
                SMSState = dbItem.SMSState;
                SMSErrorCode = dbItem.SMSErrorCode;
                SMSDemo = dbItem.SMSDemo;
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessageInfo.LoadFromDB");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns></returns>
        public bool DataInsert()
        {
            DCMessageDataContext dc = DCMessageDataContext.GetContext();

            try
            {
                // Every call adds a new row; unlike MMessagePar.DataInsert there is no lookup. The
                // generated ID is not copied back to this object.
                SMSDetail item = new SMSDetail();

                item.SMSExtend = this.SMSExtend;
                item.SMSType = this.SMSType;
                item.SMSFeeSign = this.SMSFeeSign;
                item.SMSParam = this.SMSParam;
                item.SMSNum = this.SMSNum;
                item.SMSTemplate = this.SMSTemplate;
                item.SMSState = this.SMSState;
                item.SMSErrorCode = this.SMSErrorCode;
                item.SMSDemo = this.SMSDemo;

                dc.SMSDetail.InsertOnSubmit(item);
                // The pending insert is sent here, and the database assigns the row's ID.
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessageInfo.DataInsert");

                return false;
            }

            return true;
        }
        /// <summary>
        /// 数据更新
        /// </summary>
        /// <returns></returns>
        public bool DataUpdate()
        {
            DCMessageDataContext dc = DCMessageDataContext.GetContext();

            try
            {
                // The row is matched by ID, so ID must come from LoadFromDB or be set by the
                // caller.
                SMSDetail item = dc.SMSDetail.SingleOrDefault(p => p.ID == this.ID);

                if (item == null) return false;
                item.SMSExtend = this.SMSExtend;
                item.SMSType = this.SMSType;
                item.SMSFeeSign = this.SMSFeeSign;
                item.SMSParam = this.SMSParam;
                item.SMSNum = this.SMSNum;
                item.SMSTemplate = this.SMSTemplate;
                item.SMSState = this.SMSState;
                item.SMSErrorCode = this.SMSErrorCode;
                item.SMSDemo = this.SMSDemo;

                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessageInfo.DataUpdate");

                return false;
            }

            return true;
        }
        /// <summary>
        /// 数据删除
        /// </summary>
        /// <returns></returns>
        public bool DataDelete()
        {
            DCMessageDataContext dc = DCMessageDataContext.GetContext();

            try
            {
                SMSDetail item = dc.SMSDetail.SingleOrDefault(p => p.ID == this.ID);

                if (item == null) return false;

                // Marks the row, which is removed when SubmitChanges runs on the next line.
                dc.SMSDetail.DeleteOnSubmit(item);
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, under this method's name; the caller
                // receives false.
                Platform.EventLog.EventLoger.GetXMLLoger().Save(ex.Message, Platform.EventLog.EventTypes.Error, "MMessageInfo.DataDelete");

                return false;
            }

            return true;
        }

        #endregion

        #region 构造方法

        /// <summary>
        /// 短信对象
        /// </summary>
        public MMessageInfo()
        {

        }

        #endregion
    }
}
