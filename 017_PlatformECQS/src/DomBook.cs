/*
 * Wraps calls on a Business client for book forms: each public method fills a DTOBook, serializes
 * it with Json.NET, sends it through one Business method and returns that method's ActionResult.
 * Every method except GetBookForms encrypts the JSON with AESHelper, using the user and the
 * password written twice, and sends a token from DomECQS.GetToken. GetBookForm also decrypts the
 * reply before parsing it. Any exception inside a method is logged through EventLoger under the
 * method's name and becomes a null result, so callers must check for null as well as for success.
 */
using Newtonsoft.Json;
using Platform.EventLog;
using Platform.ECQS.Dto;
using System.Collections.Generic;
using System;
using Platform.ECQS.GDQJP1;

namespace Platform.ECQS
{
    /// <summary>
    /// 领样
    /// </summary>
    public class DomBook
    {
        /// <summary>
        /// 获取领样单
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBookForms(string url, string user, string pwd)
        {
            try
            {
                // A new client is made for each call. Url is assigned straight from the argument,
                // so a null or empty url reaches the client as given, unlike in Accept.
                var Bus = new Business();
                Bus.Url = url;

                DTOBook dTOReq = new DTOBook();
                // The request goes out as plain JSON, without the AESHelper step the other methods
                // use.
                string jsonReq = JsonConvert.SerializeObject(dTOReq);

                ActionResult rsp = Bus.getBookForms(jsonReq);

                // objectData is filled only on success with a non-empty body. Otherwise the
                // response comes back with objectData as the client left it.
                if(rsp.success && !String.IsNullOrEmpty(rsp.jsonData))
                {
                    rsp.objectData = (List<DTOWorkForm>)JsonConvert.DeserializeObject<List<DTOWorkForm>>(rsp.jsonData);
                }

                return rsp;
            }
            catch(Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomBook.GetBookForms", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// 获取领样单详情
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBookForm(string bookFormNo, string user, string pwd)
        {
            try
            {
                // Url is never assigned here, so the client keeps the address it has after
                // construction.
                var Bus = new Business();

                DTOBook dTOReq = new DTOBook();
                dTOReq.bookFormNo = bookFormNo;
                string jsonReq = JsonConvert.SerializeObject(dTOReq);

                // The third argument is the password joined to itself, so "ab" becomes "abab".
                // Decrypt below must get the same pair for the reply to parse.
                string ecryptJsonReq = AESHelper.Encrypt(jsonReq, user, pwd + pwd);

                // If GetToken returns null, ?. yields a null token and the call still goes out
                // with it.
                ActionResult rsp = Bus.getBookForm(DomECQS.GetToken(user, pwd)?.token, ecryptJsonReq);

                if (rsp.success && !String.IsNullOrEmpty(rsp.jsonData))
                {
                    // The reply body is encrypted too, so it is decrypted with the same user and
                    // doubled password before it is deserialized into a single DTOWorkForm.
                    string decryptJson = AESHelper.Decrypt(rsp.jsonData, user, pwd + pwd);

                    rsp.objectData = ((DTOWorkForm)JsonConvert.DeserializeObject<DTOWorkForm>(decryptJson));
                }

                return rsp;
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomBook.GetBookForm", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// 退回领样项目
        /// </summary>
        /// <returns></returns>
        public ActionResult ReturnItems(string bookNo, List<string> uuids, string reason, string user, string pwd)
        {
            try
            {
                var Bus = new Business();

                DTOBook dTOReq = new DTOBook();
                dTOReq.bookFormNo = bookNo;
                // uuids picks which items of form bookNo are sent back. The list is serialized as
                // given, including when it is null.
                dTOReq.uuids = uuids;
                dTOReq.returnReason = reason;
                string jsonReq = JsonConvert.SerializeObject(dTOReq);

                string ecryptJsonReq = AESHelper.Encrypt(jsonReq, user, pwd + pwd);

                ActionResult rsp = Bus.returnBookFormItem(DomECQS.GetToken(user, pwd)?.token, ecryptJsonReq);

                // The result is returned without reading jsonData, so objectData stays as the
                // client set it. Deny and Accept do the same.
                return rsp;
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomBook.ReturnItems", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// 驳回整单领样
        /// </summary>
        /// <returns></returns>
        public ActionResult Deny(string bookNo, string reason, string user, string pwd)
        {
            try
            {
                var Bus = new Business();

                DTOBook dTOReq = new DTOBook();
                dTOReq.bookFormNo = bookNo;
                // Only the form number and reason are filled in. uuids and workFormNo keep
                // whatever values DTOBook starts them with.
                dTOReq.returnReason = reason;
                string jsonReq = JsonConvert.SerializeObject(dTOReq);

                string ecryptJsonReq = AESHelper.Encrypt(jsonReq, user, pwd + pwd);

                ActionResult rsp = Bus.denyBookForm(DomECQS.GetToken(user, pwd)?.token, ecryptJsonReq);

                return rsp;
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomBook.Deny", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// 认领整单
        /// </summary>
        /// <returns></returns>
        public ActionResult Accept(string url, string user, string pwd, string bookNo, string workFormNo)
        {
            try
            {
                var Bus = new Business();
                // Only a non-empty url replaces the client's address. A null or "" url keeps the
                // address the client has after construction.
                if (!string.IsNullOrEmpty(url)) Bus.Url = url;

                DTOBook dTOReq = new DTOBook();
                dTOReq.bookFormNo = bookNo;
                // Among these methods, workFormNo is set only here, next to bookFormNo.
                dTOReq.workFormNo = workFormNo;
                string jsonReq = JsonConvert.SerializeObject(dTOReq);

                string ecryptJsonReq = AESHelper.Encrypt(jsonReq, user, pwd + pwd);

                ActionResult rsp = Bus.acceptBookForm(DomECQS.GetToken(user, pwd)?.token, ecryptJsonReq);

                return rsp;
            }
            catch (Exception e)
            {
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "DomBook.Accept", e.StackTrace);
                return null;
            }
        }
    }
}
