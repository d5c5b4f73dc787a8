/*
 * Reads, creates, edits and deletes certificate-modification records in the TCertModifyInfo table,
 * and runs report queries over them. Static methods query through the LINQ data contexts or
 * through raw SQL and return either CCertModifyInfo objects or DataTables. The SQL joins
 * TApparatus for finish state and dates, and the certificate detail table for certificate numbers.
 * The instance methods DataInsert, DataUpdate and DataDelete write the object's own properties
 * back to the table. DataInsert stores the new ID on the object, and DataUpdate and DataDelete
 * find their row by that ID, so an object must be loaded or inserted before it is updated or
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Platform.EventLog;
using Platform.LinQData.DBCertData;
using System.Data.SqlClient;

namespace Platform.LinQData.ApparatusData
{
    /// <summary>
    /// Most properties mirror TCertModifyInfo columns. CertNo, DateOfModify, DateOfReceive,
    /// ExprieDays and IsFinished are filled only by some reads, and DataInsert and DataUpdate never
    /// write them or ID.
    /// </summary>
    public class CCertModifyInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID{set;get;}

        /// <summary>
        /// 委托单位
        /// </summary>
        public string ManuName { set; get; }

        /// <summary>
        /// 证号类型
        /// </summary>
        public string CertSign { set; get; }

        /// <summary>
        /// 检定组号
        /// </summary>
        public string TeamCode { set; get; }

        /// <summary>
        /// 计量器具名称
        /// </summary>
        public string Name { set; get; }

        /// <summary>
        /// 型号规格
        /// </summary>
        public string Type { set; get; }

        /// <summary>
        /// 出厂编号
        /// </summary>
        public string SN { set; get; }

        /// <summary>
        /// 修改原因
        /// </summary>
        public string Reason { set; get; }

        /// <summary>
        /// 收回作废旧证
        /// </summary>
        public bool IsRecoveryOldCert { set; get; }

        /// <summary>
        /// 证书回收日期
        /// </summary>
        public DateTime DateOfRecovery { set; get; }

        /// <summary>
        /// 证书联系人
        /// </summary>
        public string Connecter { set; get; }

        /// <summary>
        /// 联系时间
        /// </summary>
        public DateTime DateOfConnect { set; get; }

        /// <summary>
        /// 证拟办工作人
        /// </summary>
        public string NameOfZLB { set; get; }

        /// <summary>
        /// 完成状态
        /// </summary>
        public string State { set; get; }

        #region 过失单位
        /// <summary>
        /// 我方原因
        /// </summary>
        public bool IsFENLARIA { set; get; }

        /// <summary>
        /// 客户原因
        /// </summary>
        public bool IsClient { set; get; }

        /// <summary>
        /// 其他单位原因
        /// </summary>
        public bool IsOther { set; get; }

        /// <summary>
        /// 收发室原因造成
        /// </summary>
        public bool IsRD { set; get; }

        /// <summary>
        /// 业务科原因
        /// </summary>
        public bool IsBusiness { set; get; }

        /// <summary>
        /// 专业室原因造成
        /// </summary>
        public bool IsLab { set; get; }
        #endregion

        /// <summary>
        /// 变动规率日期
        /// </summary>
        public DateTime DateOfFinished { set; get; }

        /// <summary>
        /// 工本费
        /// </summary>
        public decimal Fee_Price { set; get; }

        /// <summary>
        /// 进行变动工作人
        /// </summary>
        public string ExcuteMan { set; get; }

        /// <summary>
        /// 进行变动费
        /// </summary>
        public decimal Fee_ExcuteMan { set; get; }

        /// <summary>
        /// 变动核核实人
        /// </summary>
        public string CheckMan { set; get; }

        /// <summary>
        /// 变动核核实费
        /// </summary>
        public decimal Fee_CheckMan { set; get; }

        /// <summary>
        /// 变动审核工作人
        /// </summary>
        public string Approve { set; get; }

        /// <summary>
        /// 变动审核费
        /// </summary>
        public decimal Fee_Approve { set; get; }

        /// <summary>
        /// 变动项目负责人
        /// </summary>
        public string Director { set; get; }

        /// <summary>
        /// 项目负责人费
        /// </summary>
        public decimal Fee_Director { set; get; }

        /// <summary>
        /// 检定负责人
        /// </summary>
        public string DeputyDirector { set; get; }

        /// <summary>
        /// 检定负责人费
        /// </summary>
        public decimal Fee_DeputyDirector { set; get; }

        /// <summary>
        /// 旧证编号
        /// </summary>
        public string OldCertNo { set; get; }

        /// <summary>
        /// 原器具编号
        /// </summary>
        public string FormNo { set; get; }

        /// <summary>
        /// 流水号
        /// </summary>
        public int ItemNo { set; get; }

        /// <summary>
        /// 证书编号
        /// </summary>
        public string CertNo { set; get; }

        /// <summary>
        /// 证书变动日期
        /// </summary>
        public DateTime DateOfModify { set; get; }

        /// <summary>
        /// 变动申请日期
        /// </summary>
        public DateTime DateOfApply { set; get; }

        /// <summary>
        /// 责任说明
        /// </summary>
        public string ErrorInfo { set; get; }

        /// <summary>
        /// 订单单号
        /// </summary>
        public string OldFormNo { set; get; }

        /// <summary>
        /// 订单单流水号
        /// </summary>
        public int OldItemNo { set; get; }

        /// <summary>
        /// 修改数量
        /// </summary>
        public int Quantity { set; get; }

        /// <summary>
        /// 受理日
        /// </summary>
        public DateTime DateOfReceive { set; get; }

        /// <summary>
        /// 过期时间
        /// </summary>
        public int ExprieDays { set; get; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public bool IsFinished { set; get; }


        /// <summary>
        /// 返回证书变动的后续流水号
        /// </summary>
        /// <param name="formno"></param>
        /// <returns></returns>
        public static int GetNextItemNoFormCertModify(string formno)
        {
            // Any exception makes the method return 0, including the index failure when no row
            // matches. For an unknown form number the result is 0; for a form whose rows have
            // ItemNo 1, 2 and 3 the result is 3.
            try
            {
                // The context comes from GetContext on each call, as in the other LINQ methods
                // here.
                dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
                // This query matches the form number exactly, unlike the substring search in
                // GetCertModifyInfoListByFormNo. Only ItemNo is projected, and the descending sort
                // puts the largest item number first.
                var qty = from t in dc.TCertModifyInfo where t.FormNo.Equals(formno) orderby t.ItemNo descending select new CCertModifyInfo { ItemNo = t.ItemNo };
                // Take(500) caps the rows fetched, but only the first element is used.
                var item = qty.Take(500).ToList();
                // An empty list makes this index throw; the catch below turns that into 0.
                return item[0].ItemNo;
            }
            catch { return 0; }
        }

        /// <summary>
        /// 根据订单单号查询证书变动信息
        /// </summary>
        /// <param name="formno"></param>
        /// <returns></returns>
        public static List<CCertModifyInfo> GetCertModifyInfoListByFormNo( string formno )
        {
            // Gets a data context for the LINQ query below.
            dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
            // Contains becomes a substring match, so rows from several form numbers can come back,
            // for example every form containing "12". They are ordered by ItemNo alone, not
            // grouped by form.
            var qty = from t in dc.TCertModifyInfo
                      where t.FormNo.Contains(formno)
                      orderby t.ItemNo descending
                      select new CCertModifyInfo
                      {
                          // CertNo, DateOfModify, DateOfReceive, ExprieDays and IsFinished are not
                          // mapped here and keep their type defaults. The nullable date columns
                          // are read through .Value.
                          ManuName = t.ManuName,
                          CertSign = t.CertSign,
                          TeamCode = t.TeamCode,
                          Name = t.Name,
                          Type = t.Type,
                          SN = t.SN,
                          Reason = t.Reason,
                          IsRecoveryOldCert = t.IsRecoveryOldCert,
                          DateOfRecovery = t.DateOfRecovery.Value,
                          Connecter = t.Connecter,
                          DateOfConnect = t.DateOfConnect.Value,
                          NameOfZLB = t.NameOfZLB,
                          State = t.State,
                          IsFENLARIA = t.IsFENLARIA,
                          IsClient = t.IsClient,
                          IsOther = t.IsOther,
                          IsRD = t.IsRD,
                          IsBusiness = t.IsBusiness,
                          IsLab = t.IsLab,
                          DateOfFinished = t.DateOfFinished.Value,
                          Fee_Price = t.Fee_Price,
                          ExcuteMan = t.ExcuteMan,
                          Fee_ExcuteMan = t.Fee_ExcuteMan,
                          CheckMan = t.CheckMan,
                          Fee_CheckMan = t.Fee_CheckMan,
                          Approve = t.Approve,
                          Fee_Approve = t.Fee_Approve,
                          Director = t.Director,
                          Fee_Director = t.Fee_Director,
                          DeputyDirector = t.DeputyDirector,
                          Fee_DeputyDirector = t.Fee_DeputyDirector,
                          OldCertNo = t.OldCertNo,
                          FormNo = t.FormNo,
                          ItemNo = t.ItemNo,
                          DateOfApply = t.DateOfApply.Value,
                          ErrorInfo = t.ErrorInfo,
                          OldFormNo = t.OldFormNo,
                          OldItemNo = t.OldItemNo,
                          ID = t.ID,
                          Quantity = t.Quantity
                      };
            // At most 500 rows are returned.
            return qty.Take(500).ToList();
        }

        /// <summary>
        /// 证书变动查询
        /// </summary>
        /// <param name="formno"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="companyname"></param>
        /// <returns></returns>
        public static DataTable GetCertModifyInfoList( string formno, DateTime dateFrom, DateTime dateTo, string companyname)
        {
            // The SQL text is built in steps below, so the optional filters can be appended.
            string sql = "";
            // Dates are sent as yyyy-MM-dd strings. The end date is moved forward one day and
            // compared with <, so applications made at any time on the last day are included: a
            // range ending on the 10th admits the whole 10th but nothing from the 11th. Both text
            // parameters are always supplied, even when their filter is not appended.
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@FormNo",formno),
                new SqlParameter("@DateFrom",dateFrom.ToString("yyyy-MM-dd")),
                new SqlParameter("@DateTo",dateTo.AddDays(1).ToString("yyyy-MM-dd")),
                new SqlParameter("@ManuName",companyname)
                };
            // The left join keeps modifications with no apparatus row; for them IsFinished becomes
            // 0 and ExprieDays 0, because datediff on a null date is null. CertNo is the first
            // matching certificate in HZCert..TCertDetail, or an empty string. ExprieDays counts
            // days from receipt to finish when finished, otherwise from receipt to today.
            // ErrorClient joins a label and a space for each set fault flag, and rtrim drops the
            // final space, so IsClient plus IsLab gives '客户方 专业室'.
            sql = "select t.id,t.FormNo,t.ItemNo,t.ManuName,t.OldCertNo,t.OldFormNo,t.OldItemNo,IsNull((select top 1 CertNo from HZCert..TCertDetail where FormNo=t.FormNo and FormItemNo=t.ItemNo),'') as CertNo,a.DateReceive as DateOfReceive,IsNull(a.IsFinished,0) as IsFinished,IsNull((case a.IsFinished when 1 then datediff(day,a.DateReceive,a.DateFinished) else datediff(day,a.DateReceive,GETDATE()) end),0) as ExprieDays,rtrim((case isFENLARIA when 1 then '我方 ' else '' end)+(case IsClient when 1 then '客户方 ' else '' end)+(case IsOther when 1 then '其他 ' else '' end)+(case IsRD when 1 then '收发室 ' else '' end)+(case IsBusiness when 1 then '业务科 ' else '' end)+(case IsLab when 1 then '专业室 ' else '' end)) as ErrorClient,ErrorInfo from TCertModifyInfo t left join TApparatus a on (t.FormNo=a.FormNo and t.ItemNo=a.ItemNo) where t.DateOfApply>=@DateFrom and t.DateOfApply<@DateTo";
            // A null or empty form number adds no filter, so every form in the date range is
            // returned.
            if (!string.IsNullOrEmpty(formno))
            {
                // This is a substring match on the form number, with the value supplied through
                // @FormNo.
                sql += " and t.FormNo like '%'+@FormNo+'%'";
            }
            // The company filter follows the same rule: it is skipped when empty.
            if (!string.IsNullOrEmpty(companyname))
            {
                // This is a substring match on ManuName through @ManuName.
                sql += " and t.ManuName like '%'+@ManuName+'%'";
            }
            // The ORDER BY is appended after every optional filter so that it ends the statement.
            sql += " order by t.FormNo desc";
            // Runs on the DbMain connection through the shared DBControler.
            DataTable dt = Platform.Data.DBControler.Default.GetDataTableBySQL(Platform.Common.PlatformConfigs.Default.DbMain, sql, para);
            return dt;
        }

        /// <summary>
        /// 证书变动查询根据证书编号
        /// </summary>
        /// <param name="oldcertno"></param>
        /// <returns></returns>
        public static List<CCertModifyInfo> GetCertModifyInfoFromCertDetail( string oldcertno)
        {
            // Uses the certificate data context rather than the apparatus one, because it reads
            // issued certificates.
            dcCertDataContext dc = dcCertDataContext.GetContext();
            // This is a substring match on the certificate number, newest FinishDate first. Unlike
            // GetCertModifyInfoListByFormNo, there is no 500-row cap.
            var qty = from t in dc.TCertDetail
                      where t.CertNo.Contains(oldcertno)
                      orderby t.FinishDate descending
                      select new CCertModifyInfo
                      {
                          // Builds a new modification draft from an issued certificate. The
                          // descriptive fields are copied, and the certificate's form and item go
                          // into OldFormNo and OldItemNo. All fault flags are false and all fees
                          // zero. Executor, checker and approver come from the certificate, with
                          // null turned into an empty string. FormNo is blank, ItemNo and Quantity
                          // are 1, and DateOfApply is the current time. DateOfRecovery and
                          // DateOfConnect are not set and stay at DateTime.MinValue.
                          ManuName = t.CertCompanyName,
                          CertSign = t.CertType,
                          TeamCode = t.Group,
                          Name = t.Name,
                          Type = t.Model,
                          SN = t.ProductNo,
                          Reason="",
                          IsRecoveryOldCert = false,
                          Connecter = "",
                          NameOfZLB = "",
                          State="",
                          IsFENLARIA = false,
                          IsClient = false,
                          IsOther = false,
                          IsRD = false,
                          IsBusiness = false,
                          IsLab = false,
                          DateOfFinished = t.FinishDate.Value,
                          Fee_Price = 0,
                          ExcuteMan = (t.ExcuteMan == null) ? "" : t.ExcuteMan.ToString(),
                          Fee_ExcuteMan = 0,
                          CheckMan = (t.CheckMan == null) ? "" : t.CheckMan.ToString(),
                          Fee_CheckMan = 0,
                          Approve = (t.ApproveMan == null) ? "" : t.ApproveMan.ToString(),
                          Fee_Approve = 0,
                          Director = "",
                          Fee_Director = 0,
                          DeputyDirector = "",
                          Fee_DeputyDirector = 0,
                          OldCertNo = t.CertNo,
                          FormNo = "",
                          ItemNo = 1,
                          CertNo = "",
                          DateOfModify = new DateTime( 1900, 1, 1 ),
                          DateOfApply = DateTime.Now,
                          ErrorInfo = "",
                          OldFormNo = t.FormNo,
                          OldItemNo = t.FormItemNo.Value,
                          Quantity = 1
                      };
            // Materializes every matching certificate.
            return qty.ToList();
        }

        /// <summary>
        /// 创建一个新的证书变动单号
        /// </summary>
        /// <returns></returns>
        public static string NewCertModifyFormNo()
        {
            // The prefix is "GS" plus a two-digit year and two-digit month, so the sequence
            // restarts each month.
            string head = "GS" + DateTime.Now.ToString("yyMM");
            // Gets the apparatus context to read existing form numbers.
            dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
            // Takes the highest existing form number with this prefix in string order. The
            // three-digit zero padding keeps string order and numeric order the same up to 999.
            TCertModifyInfo item = dc.TCertModifyInfo.OrderByDescending(p => p.FormNo).FirstOrDefault(p => p.FormNo.StartsWith(head));
            // Stays 0 when no form exists for this month, so the first number is the prefix plus
            // "001".
            int no = 0;
            // Only parses when a form already exists for this month.
            if (item != null)
            {
                // Replace strips the prefix and leaves the sequence digits, so the prefix plus
                // "007" parses to 7.
                no = int.Parse(item.FormNo.Replace(head, ""));
            }
            // Continuing the example, 7 gives the prefix plus "008". Nothing is reserved here; the
            // number is taken only once a record with that FormNo is inserted.
            return head + (no + 1).ToString("000");
        }

        /// <summary>
        /// 返回指定的证书变动信息
        /// </summary>
        /// <param name="formno"></param>
        /// <param name="itemno"></param>
        /// <returns></returns>
        public static CCertModifyInfo GetCertModifyInfoByFormNo( string formno, int itemno )
        {
            // Gets a context that serves both the modification lookup and the apparatus lookup
            // below.
            dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
            // Matches FormNo and ItemNo exactly and takes the first row if several match.
            TCertModifyInfo t = dc.TCertModifyInfo.FirstOrDefault(p => p.FormNo.Equals(formno) && p.ItemNo.Equals(itemno));
            // The result is built only when the record exists.
            if (t != null)
            {
                // CertNo starts empty and DateOfModify starts at a fixed 1900 value.
                // DateOfReceive, ExprieDays and IsFinished are not filled.
                CCertModifyInfo dt = new CCertModifyInfo
                {
                    ManuName = t.ManuName,
                    CertSign = t.CertSign,
                    TeamCode = t.TeamCode,
                    Name = t.Name,
                    Type = t.Type,
                    SN = t.SN,
                    Reason = t.Reason,
                    IsRecoveryOldCert = t.IsRecoveryOldCert,
                    DateOfRecovery = t.DateOfRecovery.Value,
                    Connecter = t.Connecter,
                    DateOfConnect = t.DateOfConnect.Value,
                    NameOfZLB = t.NameOfZLB,
                    State = t.State,
                    IsFENLARIA = t.IsFENLARIA,
                    IsClient = t.IsClient,
                    IsOther = t.IsOther,
                    IsRD = t.IsRD,
                    IsBusiness = t.IsBusiness,
                    IsLab = t.IsLab,
                    DateOfFinished = t.DateOfFinished.Value,
                    Fee_Price = t.Fee_Price,
                    ExcuteMan = t.ExcuteMan,
                    Fee_ExcuteMan = t.Fee_ExcuteMan,
                    CheckMan = t.CheckMan,
                    Fee_CheckMan = t.Fee_CheckMan,
                    Approve = t.Approve,
                    Fee_Approve = t.Fee_Approve,
                    Director = t.Director,
                    Fee_Director = t.Fee_Director,
                    DeputyDirector = t.DeputyDirector,
                    Fee_DeputyDirector = t.Fee_DeputyDirector,
                    OldCertNo = t.OldCertNo,
                    FormNo = t.FormNo,
                    ItemNo = t.ItemNo,
                    CertNo = "",
                    DateOfModify = new DateTime( 1900,1,1 ),
                    DateOfApply = t.DateOfApply.Value,
                    ErrorInfo = t.ErrorInfo,
                    OldFormNo = t.OldFormNo,
                    OldItemNo = t.OldItemNo,
                    ID = t.ID,
                    Quantity = t.Quantity
                };
                // Looks up the apparatus row with the same form and item in the same context.
                TApparatus ct = dc.TApparatus.FirstOrDefault(p => p.FormNo.Equals(formno) && p.ItemNo.Equals(itemno));
                // The apparatus finish date is used only when the apparatus row exists.
                if (ct != null)
                {
                    // CertNo stays an empty string whether or not an apparatus row exists.
                    dt.CertNo = "";
                    // DateOfModify takes the apparatus finish date; without an apparatus row it
                    // keeps the fixed 1900 value.
                    dt.DateOfModify = ct.DateFinished;
                }
                // Returns the filled object.
                return dt;
            }
            else
            {
                // Returns null when no modification record has this form and item.
                return null;
            }

        }

        /// <summary>
        /// 新增证书变动数据
        /// </summary>
        /// <returns></returns>
        public bool DataInsert()
        {
            // The context is obtained before the try, so a failure here reaches the caller instead
            // of being logged.
            dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
            // Any failure from here on is logged and reported as false.
            try
            {
                // ID is not copied because the stored row gets its own, and the read-only report
                // fields are not stored.
                TCertModifyInfo t = new TCertModifyInfo
                {
                    ManuName = ManuName,
                    CertSign = CertSign,
                    TeamCode = TeamCode,
                    Name = Name,
                    Type = Type,
                    SN = SN,
                    Reason = Reason,
                    IsRecoveryOldCert = IsRecoveryOldCert,
                    DateOfRecovery = DateOfRecovery,
                    Connecter = Connecter,
                    DateOfConnect = DateOfConnect,
                    NameOfZLB = NameOfZLB,
                    State = State,
                    IsFENLARIA = IsFENLARIA,
                    IsClient = IsClient,
                    IsOther = IsOther,
                    IsRD = IsRD,
                    IsBusiness = IsBusiness,
                    IsLab = IsLab,
                    DateOfFinished = DateOfFinished,
                    Fee_Price = Fee_Price,
                    ExcuteMan = ExcuteMan,
                    Fee_ExcuteMan = Fee_ExcuteMan,
                    CheckMan = CheckMan,
                    Fee_CheckMan = Fee_CheckMan,
                    Approve = Approve,
                    Fee_Approve = Fee_Approve,
                    Director = Director,
                    Fee_Director = Fee_Director,
                    DeputyDirector = DeputyDirector,
                    Fee_DeputyDirector = Fee_DeputyDirector,
                    OldCertNo = OldCertNo,
                    FormNo = FormNo,
                    ItemNo = ItemNo,
                    DateOfApply = DateOfApply,
                    ErrorInfo = ErrorInfo,
                    OldFormNo = OldFormNo,
                    OldItemNo = OldItemNo,
                    Quantity = Quantity
                };
                // Queues the new row on the context.
                dc.TCertModifyInfo.InsertOnSubmit(t);
                // Writes the row in one submit.
                dc.SubmitChanges();
                // Copies the ID held by the entity after the submit onto this object, so a later
                // DataUpdate or DataDelete finds this row.
                this.ID = t.ID;
            }
            catch (Exception e)
            {
                // Logs the message under the method name through the XML logger; the method
                // reports failure as false and does not throw.
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "CCertModifyInfo.DataInsert()");
                // Reports the failure to the caller.
                return false;
            }
            // Reached only when the insert submitted without an exception.
            return true;
        }

        /// <summary>
        /// 修改证书变动信息
        /// </summary>
        /// <returns></returns>
        public bool DataUpdate()
        {
            // Gets a context for loading and updating the row.
            dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
            // Any failure from here on is logged and reported as false.
            try
            {
                // SingleOrDefault gives null when no row has this ID, and throws when more than
                // one does; the catch turns that into false.
                TCertModifyInfo t = dc.TCertModifyInfo.SingleOrDefault(p => p.ID == ID);
                // Checks whether a row with this ID exists.
                if (t == null)
                {
                    // Returns false and changes nothing when no row has this ID.
                    return false;
                }
                // Every stored column is overwritten from this object, including FormNo and
                // ItemNo, so a property left at its default is written as that default.
                t.ManuName = ManuName;
                t.CertSign = CertSign;
                t.TeamCode = TeamCode;
                t.Name = Name;
                t.Type = Type;
                t.SN = SN;
                t.Reason = Reason;
                t.IsRecoveryOldCert = IsRecoveryOldCert;
                t.DateOfRecovery = DateOfRecovery;
                t.Connecter = Connecter;
                t.DateOfConnect = DateOfConnect;
                t.NameOfZLB = NameOfZLB;
                t.State = State;
                t.IsFENLARIA = IsFENLARIA;
                t.IsClient = IsClient;
                t.IsOther = IsOther;
                t.IsRD = IsRD;
                t.IsBusiness = IsBusiness;
                t.IsLab = IsLab;
                t.DateOfFinished = DateOfFinished;
                t.Fee_Price = Fee_Price;
                t.ExcuteMan = ExcuteMan;
                t.Fee_ExcuteMan = Fee_ExcuteMan;
                t.CheckMan = CheckMan;
                t.Fee_CheckMan = Fee_CheckMan;
                t.Approve = Approve;
                t.Fee_Approve = Fee_Approve;
                t.Director = Director;
                t.Fee_Director = Fee_Director;
                t.DeputyDirector = DeputyDirector;
                t.Fee_DeputyDirector = Fee_DeputyDirector;
                t.OldCertNo = OldCertNo;
                t.FormNo = FormNo;
                t.ItemNo = ItemNo;
                t.DateOfApply = DateOfApply;
                // ErrorInfo is copied as-is, as in DataInsert, and may be null.
                t.ErrorInfo = ErrorInfo;
                t.OldFormNo = OldFormNo;
                t.OldItemNo = OldItemNo;
                t.Quantity = Quantity;
                // One submit applies all the assignments together.
                dc.SubmitChanges();
            }
            catch (Exception e)
            {
                // Logs under this method's name, as in DataInsert.
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "CCertModifyInfo.DataUpdate()");
                // Reports the failure to the caller.
                return false;
            }
            // Reached only when the submit succeeded.
            return true;
        }

        /// <summary>
        /// 删除证书变动数据
        /// </summary>
        /// <returns></returns>
        public bool DataDelete()
        {
            // Gets a context for the delete.
            dcApparatusDataContext dc = dcApparatusDataContext.GetContext();
            // Any failure from here on is logged and reported as false.
            try
            {
                // Queues every row with this ID for deletion.
                foreach (TCertModifyInfo t in dc.TCertModifyInfo.Where(p => p.ID == ID))
                {
                    // Each matching row is marked for removal; nothing is deleted until the
                    // submit.
                    dc.TCertModifyInfo.DeleteOnSubmit(t);
                }
                // When no row matches, the submit has nothing to do and the method still returns
                // true.
                dc.SubmitChanges();
            }
            catch (Exception e)
            {
                // Logs under this method's name; the caller sees false.
                EventLoger.GetXMLLoger().Save(e.Message, EventTypes.Error, "CCertModifyInfo.DataDelete()");
                // Reports the failure to the caller.
                return false;
            }
            // Reached when the submit succeeded or had nothing to delete.
            return true;
        }

        /// <summary>
        /// 查询扣减费用
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDeduction( DateTime dateFrom, DateTime dateTo)
        {
            // Uses the same day-inclusive end date as GetCertModifyInfoList.
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@dateFrom",dateFrom.ToString("yyyy-MM-dd")),
                new SqlParameter("@dateTo",dateTo.AddDays(1).ToString("yyyy-MM-dd"))
                };
            // Selects records applied for within the range whose State is not '消单' and where at
            // least one of the five staff fees is nonzero. The condition a.IsFinished=1 drops
            // records with no apparatus row despite the left join. FNum is a constant 0 column.
            // DateOfModify is the apparatus finish date in style 120, cut to ten characters, which
            // gives yyyy-mm-dd. ErrorClient is built as in GetCertModifyInfoList. Rows are ordered
            // by form, then item.
            string sql = "select 0 as FNum,c.OldCertNo,ISNULL(a.CertNo,'') as CertNo,c.Reason,Convert(varchar(10),a.DateFinished,120) as DateOfModify,c.ExcuteMan,c.Fee_ExcuteMan,c.CheckMan,c.Fee_CheckMan,c.Approve,c.Fee_Approve,c.Director,c.Fee_Director,c.DeputyDirector,c.Fee_DeputyDirector,c.Quantity,rtrim((case isFENLARIA when 1 then '我方 ' else '' end)+(case IsClient when 1 then '客户方 ' else '' end)+(case IsOther when 1 then '其他 ' else '' end)+(case IsRD when 1 then '收发室 ' else '' end)+(case IsBusiness when 1 then '业务科 ' else '' end)+(case IsLab when 1 then '专业室 ' else '' end)) as ErrorClient,ErrorInfo,Approve from TCertModifyInfo c left join TApparatus a on (a.FormNo=c.FormNo and a.ItemNo=c.ItemNo) where c.DateOfApply>=@dateFrom and c.DateOfApply<@dateTo and c.State!='消单'and (Fee_ExcuteMan<>0 or Fee_CheckMan<>0 or Fee_Approve<>0 or Fee_Director<>0 or Fee_DeputyDirector<>0) and a.IsFinished=1 order by c.FormNo,c.ItemNo";
            // Runs on the DbMain connection.
            DataTable dt = Platform.Data.DBControler.Default.GetDataTableBySQL(Platform.Common.PlatformConfigs.Default.DbMain, sql, para);
            // Returns the result table to the caller.
            return dt;
        }

        /// <summary>
        /// 查询逐月汇总
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        public static DataTable GetModify(DateTime dateFrom, DateTime dateTo)
        {
            // Uses the same day-inclusive end date as the other report queries.
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@dateFrom",dateFrom.ToString("yyyy-MM-dd")),
                new SqlParameter("@dateTo",dateTo.AddDays(1).ToString("yyyy-MM-dd"))
                };
            // Uses the same filters as GetDeduction without the fee condition, so records with no
            // fees are included, but still only those whose apparatus is finished. It returns
            // NameOfZLB, FormNo and ItemNo instead of the fee columns.
            string sql = "select 0 as FNum,c.OldCertNo,ISNULL(a.CertNo,'') as CertNo,c.Reason,Convert(varchar(10),a.DateFinished,120) as DateOfModify,c.ExcuteMan,c.NameOfZLB,c.Quantity,rtrim((case isFENLARIA when 1 then '我方 ' else '' end)+(case IsClient when 1 then '客户方 ' else '' end)+(case IsOther when 1 then '其他 ' else '' end)+(case IsRD when 1 then '收发室 ' else '' end)+(case IsBusiness when 1 then '业务科 ' else '' end)+(case IsLab when 1 then '专业室 ' else '' end)) as ErrorClient,ErrorInfo,Approve,c.FormNo,c.ItemNo from TCertModifyInfo c left join TApparatus a on (a.FormNo=c.FormNo and a.ItemNo=c.ItemNo) where c.DateOfApply>=@dateFrom and c.DateOfApply<@dateTo and c.State!='消单' and a.IsFinished=1 order by c.FormNo,c.ItemNo";
            // Runs on the DbMain connection through the shared DBControler.
            DataTable dt = Platform.Data.DBControler.Default.GetDataTableBySQL(Platform.Common.PlatformConfigs.Default.DbMain, sql, para);
            // Returns the result table to the caller.
            return dt;
        }
    }
}
