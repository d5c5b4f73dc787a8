/*
 * Builds a Crystal Reports certificate report for one TCertDetail, and offers two small helpers:
 * one deletes a file by path and one queues a certificate number for merging through
 * MergeCertClient. GetReport first calls ParpareForPrint, which fills the record's Signs and
 * QRCode from the signers its Step allows. It then copies the record into a new DataSetCert row,
 * loads the certificate's according and equipment lists and binds them to the two subreports.
 * Last, it sets the header, contact, authorization and direction parameters from Software. When
 * either list is empty, GetReport logs the error and throws, so no report is returned.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.Global;

namespace Platform.App.Cert
{
    /// <summary>
    /// Holds no fields, so each GetReport call works only on the record it is given and on the
    /// lists it loads from the database for that record.
    /// </summary>
    public class CCert
    {
        /// <summary>
        /// Sets cert.Signs from the merged signatures of the people who have signed so far, and
        /// cert.QRCode from cert.CreateQRCode(). GetReport copies both into the report row.
        /// </summary>
        private void ParpareForPrint(TCertDetail cert, bool showHeader)
        {
            // With ID 0 nothing is prepared, and Signs and QRCode keep whatever values they
            // already had.
            if (cert.ID == 0) return;

            //parpare for signs and QRCode
            string excuteMan = null, checkMan = null, approveMan = null;
            // Each signer is included only once the workflow Step has reached that signer's stage
            // and the name is non-empty. For example, Step 2 gives the executor and the checker
            // but leaves approveMan null. Names containing a dot are first passed through
            // SplireString with "." and false.
            if (cert.Step >= 1 && !string.IsNullOrEmpty(cert.ExcuteMan))
                excuteMan = cert.ExcuteMan.Contains('.') ? Common.DataConverter.SplireString(cert.ExcuteMan, ".", false) : cert.ExcuteMan;
            if (cert.Step >= 2 && !string.IsNullOrEmpty(cert.CheckMan))
                checkMan = cert.CheckMan.Contains('.') ? Common.DataConverter.SplireString(cert.CheckMan, ".", false) : cert.CheckMan;
            if (cert.Step >= 3 && !string.IsNullOrEmpty(cert.ApproveMan))
                approveMan = cert.ApproveMan.Contains('.') ? Common.DataConverter.SplireString(cert.ApproveMan, ".", false) : cert.ApproveMan;

            //signs
            cert.Signs = Platform.Users.Sign.GetMergeSign(excuteMan, checkMan, approveMan);
            cert.QRCode = cert.CreateQRCode();
        }

        /// <summary>
        /// 获取报告文件
        /// </summary>
        /// <param name="cert">报告</param>
        /// <param name="showHeader">是否显示表头</param>
        /// <returns></returns>
        public ReportClass GetReport(TCertDetail cert, bool showHeader)
        {
            // Must run before the row is filled, because row.Signs and row.QRCode below read the
            // values it assigns.
            ParpareForPrint(cert, showHeader);

            ReportClass report = null;

            // The same CrpCoverAll template is used for every certificate, and the data and
            // parameters below tailor it.
            report = new Reports.CertReports.CrpCoverAll();

            DataSetCert dataset = new DataSetCert();

            #region 报告主表
            DataSetCert.TCertDetailRow row = dataset.TCertDetail.NewTCertDetailRow();
           
            row.ID = cert.ID;
            row.CertNo = cert.CertNo;
            row.FormType = cert.FormType;
            // AcceptDate, FinishDate, FormItemNo, Period, Pages and Step are read with .Value, so
            // each must be set or Nullable throws InvalidOperationException. The optional fields
            // further down fall back to 1900-01-01, 0 or false instead.
            row.AcceptDate = cert.AcceptDate.Value;
            row.FinishDate = cert.FinishDate.Value;
            row.FormNo = cert.FormNo;
            //订单序号
            row.FormItemNo = cert.FormItemNo.Value;
            //原始记录编号
            row.RecordNo = cert.RecordNo;
            //采样单位
            row.CertCompanyName = cert.CertCompanyName;
            //采样单位地址
            row.CertCompanyAddress = cert.CertCompanyAddress;
             //样品名称
            row.Name = cert.Name;
            //规格型号
            row.Model = cert.Model;
            //检品编码
            row.ProductNo = cert.ProductNo;
            //分类
            row.Group = cert.Group;
            //检测时现场温度
            row.Temperature = cert.Temperature;
            //检测时现场相对湿度
            row.Humidity = cert.Humidity;
            //检测结论
            row.Conclusion = cert.Conclusion;
            //采样现场地址
            row.Place = cert.Place;
            //采样期间期使用情况
            row.Period = cert.Period.Value;
            //生产厂家
            row.Manufacturer = cert.Manufacturer;
            //检测结果说明
            row.ResultSign = cert.ResultSign;
            //报告页数
            row.Pages = cert.Pages.Value;
            //报告类型
            row.CertType = cert.CertType;
            //替换证书号
            row.ChangeCertNo = cert.ChangeCertNo;
            //有效期
            row.Limited = cert.Limited;
            //是否有原始记录，NULL或0代表没原始记录
            row.ReadSign = cert.ReadSign.HasValue?cert.ReadSign.ToString():"";
            //采样日期or送检日期
            row.ValidDate = cert.ValidDate.HasValue ? cert.ValidDate.Value : new DateTime(1900, 1, 1);
            row.Step = cert.Step.Value;
            //检测人员
            row.ExcuteMan =cert.ExcuteMan;
            row.ExcuteDate = cert.ExcuteDate.HasValue ? cert.ExcuteDate.Value : new DateTime(1900, 1, 1);
           
            //审核人员
            row.CheckMan = cert.CheckMan;
            row.CheckDate = cert.CheckDate.HasValue ? cert.CheckDate.Value : new DateTime(1900, 1, 1);
            //批准人员
            row.ApproveMan = cert.ApproveMan;
            row.ApproveDate = cert.ApproveDate.HasValue ? cert.ApproveDate.Value : new DateTime(1900, 1, 1);
            //打印次数
            row.PrintTimes = cert.PrintTimes.HasValue ? cert.PrintTimes.Value : 0;
            //抽样单签名状态
            short equipmentSign = 0;

            // The typed short local gives the fallback branch a value of 0, so a null
            // EquipmentSign is stored as 0.
            row.EquipmentSign = cert.EquipmentSign.HasValue ? cert.EquipmentSign.Value : equipmentSign;
            //页眉模板
            row.ModelPrintID = cert.ModelPrintID.HasValue ? cert.ModelPrintID.Value : 0;
            row.EquipmentNo = cert.EquipmentNo;
            //真实性（Truness）效力范围（用IsCnas来替换）
            row.IsCnas = cert.IsCnas.HasValue ? cert.IsCnas.Value : false;
            //授权
            row.IsAuthorization = cert.IsAuthorization.HasValue ? cert.IsAuthorization.Value : false;
            //是否是进口设备
            row.IsImport = cert.IsImport.HasValue ? cert.IsImport.Value : false;
            //压力
            row.Pressure = cert.Pressure;
            row.Others = cert.Others;
            //行尾打印日期
            row.DateOfPrint = cert.DateOfPrint.HasValue ? cert.DateOfPrint.Value : new DateTime(1900, 1, 1);
            //上传者
            row.InputMan = cert.InputMan;
            //签名
            row.Signs = cert.Signs;
            row.QRCode = cert.QRCode;


            // Only one main row is added per report; the according and equipment rows go into
            // other tables of this same dataset.
            dataset.TCertDetail.AddTCertDetailRow(row);
            report.SetDataSource(dataset);

            #endregion

            #region 依据
            // Both lists are reloaded from the database by certificate ID and stored on cert,
            // replacing whatever those fields held before.
            cert._equipmentlst = LinQData.DBCertData.TCertEquipment.GetList(cert.ID);
            cert._accordinglst = LinQData.DBCertData.TCertAccording.GetList(cert.ID);
            //依据                                    
            if (cert._accordinglst.Count > 0)
            {
                foreach (var item in cert._accordinglst)
                {
                    DataSetCert.TCertAccordingRow vItem = dataset.TCertAccording.NewTCertAccordingRow();
                    vItem.ID = item.ID;
                    vItem.BaseID = item.BaseID;
                    vItem.ItemNo = item.ItemNo;
                    vItem.Name = item.Name;
                    vItem.No = item.No;
                    vItem.NameEn = item.NameEn;
                    dataset.TCertAccording.AddTCertAccordingRow(vItem);
                }
                //将此依据列表向所连接的报告打印模板传送
                report.Subreports["SubAccordings"].SetDataSource(dataset);
            }
            else
            {
                // An empty according list is logged to the XML event log and then aborts report
                // creation with an exception, before the equipment list is checked.
                EventLog.EventLoger.GetXMLLoger().Save("无法获取依据", EventLog.EventTypes.Error);
                throw new Exception("无法获取依据");
            }
            #endregion

            #region 设备
            DataSetCert.TCertEquipmentRow trow;
            //设备
            if (cert._equipmentlst.Count > 0)
            {
                foreach (var item in cert._equipmentlst)
                {
                    trow = dataset.TCertEquipment.NewTCertEquipmentRow();
                    trow.ID = item.ID;
                    trow.BaseID = item.BaseID;
                    trow.ItemNo = item.ItemNo;
                    trow.EquipmentNo = item.EquipmentNo;
                    trow.Name = item.Name;
                    trow.Model = item.Model;
                    trow.CertificationNo = item.CertificationNo;
                    trow.DateOfValid = item.DateOfValid;
                    trow.Tech = item.Tech;
                    trow.ProductNoOfDevice = item.ProductNoOfDevice;
                    trow.NameEn = item.NameEn;
                    trow.ModelEn = item.ModelEn;
                    trow.TechEn = item.TechEn;
                    trow.Range = item.Range;
                    trow.EquipmentSign = item.EquipmentSign;
                    trow.RangeEn = item.RangeEn;
                    dataset.TCertEquipment.AddTCertEquipmentRow(trow);
                }
                //将此设备列表向所连接的报告打印模板传送
                report.Subreports["SubEquipments"].SetDataSource(cert._equipmentlst);
            }
            else
            {
                // The same rule holds for equipment: with no equipment rows, the error is logged
                // and GetReport throws instead of returning.
                EventLog.EventLoger.GetXMLLoger().Save("无法获取设备", EventLog.EventTypes.Error);
                throw new Exception("无法获取设备");
            }
            #endregion

            //报告是否需要表头
            report.SetParameterValue("bolShowHeader", showHeader);

            //纸张类型（0为A4，1为A3）
            report.SetParameterValue("txtPaperType", 0);
            //报告信息
            //获取报告抬头地址
            report.SetParameterValue("Address", Software.Address);
            report.SetParameterValue("Tel", Software.Tel);
            report.SetParameterValue("Fax", Software.Fax);
            //19年8月1日起i-CheckScheme.tif弱化授权章
            if (cert.FinishDate < new DateTime(2019, 8, 1) && Software.IsHasTif())
            {
                // For certificates finished before the cutoff date, and only when
                // Software.IsHasTif() is true, a fixed authorization number is printed whatever
                // cert.IsAuthorization says.
                report.SetParameterValue("AuthorizationCertificateNo", "粤法计[2014]01007");
            }
            else
            {
                // Reached when FinishDate is on or after the cutoff, when FinishDate is null (a
                // lifted comparison with null is false), or when IsHasTif() is false. If
                // IsIsAuthorization() holds, only certificates flagged IsAuthorization get
                // Software's number and the rest get an empty string; otherwise every certificate
                // gets it.
                if (Software.IsIsAuthorization())
                {
                    if (cert.IsAuthorization ?? false)
                    {
                        report.SetParameterValue("AuthorizationCertificateNo", Software.AuthorizationCertificateNo);
                    }
                    else
                    {
                        report.SetParameterValue("AuthorizationCertificateNo", "");
                    }
                }
                else
                {
                    report.SetParameterValue("AuthorizationCertificateNo", Software.AuthorizationCertificateNo);
                }
            }
            report.SetParameterValue("PostCode", Software.PostCode);
            report.SetParameterValue("EMail", Software.EMail);
            // The directions entry is matched on both CertType and IsAuthorization, with a null
            // flag treated as false as above. A matching entry has to exist for the four reads
            // below to succeed.
            Global.CCertDirections directions = Software.TCertDirectionsList.Find(
                p => p.CertType.Equals(cert.CertType) && p.IsAuthorization.Equals(cert.IsAuthorization ?? false));
            report.SetParameterValue("Directions1", directions.Directions1);
            report.SetParameterValue("Directions2", directions.Directions2);
            report.SetParameterValue("Directions1En", directions.Directions1En);
            report.SetParameterValue("Directions2En", directions.Directions2En);

            return report;
        }

        /// <summary>
        /// 删除临时文件
        /// </summary>
        /// <param name="path"></param>
        public static void DeleteDatum(string path)
        {
            // A missing file, or a null or empty path for which File.Exists is false, makes this
            // call do nothing.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 支持合并报告(异步合并)
        /// </summary>
        /// <param name="CertNo">报告编号</param>
        /// <param name="NeedNewMerge">是否要强制重新合并</param>
        public void ExecuteMerge(string CertNo, bool NeedNewMerge)
        {
            // Only hands the number to the merge service and returns; the merge itself happens
            // outside this call. A forced merge is signalled by a "**" prefix, so CertNo "A1" with
            // NeedNewMerge true is sent as "**A1".
            Platform.Cert.Proxy.MergeCertClient myMergeQueue = new Platform.Cert.Proxy.MergeCertClient();
            myMergeQueue.AddToMergeList((NeedNewMerge ? "**" : "") + CertNo);
        }
    }
}
