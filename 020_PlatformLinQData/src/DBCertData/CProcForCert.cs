/*
 * Reads certification reference data through stored procedures on the platform base database, then
 * maps the results into typed lists or returns the raw table. Each method builds a new
 * PlatformDBExecuter, adds named parameters and runs one procedure. It then converts or returns
 * the DataTable the procedure gives back. Exceptions are caught, logged through the XML event
 * logger under the method's name, and turned into a null return, so callers must treat null apart
 * from an empty result.
 */
using System;
using System.Collections.Generic;

using System.Data;
using Platform.Data;
using Platform.EventLog;

namespace Platform.LinQData.DBCertData
{
    public class CProcForCert
    {
        /// <summary>
        /// Runs pdGetModelAccording for one BaseID and turns each returned row into a
        /// TCertAccording. It returns an empty list when the procedure gives no table, and null
        /// when any step throws.
        /// </summary>
        public static List<TCertAccording> GetModelAccordingList(int BaseID)
        {
            try
            {
                // The raw result is merged into this typed table so each row can be read through
                // typed column properties rather than by column name.
                DataSetCert.pdGetModelAccordingDataTable table = new DataSetCert.pdGetModelAccordingDataTable();
                table.Clear();
                PlatformDBExecuter prc = new PlatformDBExecuter(PlatformDataBases.PlatformBase);
                prc.AddPara("BaseID", BaseID);

                DataTable temptable = prc.GetDataTableByPrc("pdGetModelAccording");
                table.Merge(temptable);
                List<TCertAccording> list = new List<TCertAccording>();

                // An empty list here means the procedure produced no table, while null is kept for
                // the failures caught below.
                if (temptable == null)
                {
                    return new List<TCertAccording>();
                }

                foreach (DataSetCert.pdGetModelAccordingRow r in table.Rows)
                {
                    TCertAccording item = new TCertAccording
                    {
                        ID = r.ID,
                        BaseID = r.BaseID,
                        ItemNo = r.ItemNo,
                        Name = r.Name,
                        NameEn = r.NameEn,
                        No = r.No,
                    };
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // The method name passed as the source shows in the log which query failed.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.XMLIOError, "CProcForCert.GetModelAccordingList");
                return null;
            }
        }

        /// <summary>
        /// Follows the same steps as GetModelAccordingList, but runs pdGetModelEquipment and maps
        /// the wider equipment row into TCertEquipment.
        /// </summary>
        public static List<TCertEquipment> GetModelEquipmentList(int BaseID)
        {
            try
            {
                DataSetCert.pdGetModelEquipmentDataTable table = new DataSetCert.pdGetModelEquipmentDataTable();
                table.Clear();
                PlatformDBExecuter prc = new PlatformDBExecuter(PlatformDataBases.PlatformBase);
                prc.AddPara("BaseID", BaseID);

                DataTable temptable = prc.GetDataTableByPrc("pdGetModelEquipment");
                table.Merge(temptable);
                List<TCertEquipment> list = new List<TCertEquipment>();

                if (temptable == null)
                {
                    return new List<TCertEquipment>();
                }

                foreach (DataSetCert.pdGetModelEquipmentRow r in table.Rows)
                {
                    // NameEn is the only column here that is replaced by an empty string when
                    // null; the other English fields are copied as they are.
                    TCertEquipment item = new TCertEquipment
                    {
                        ID = r.ID,
                        BaseID = r.BaseID,
                        ItemNo = r.ItemNo,
                        Name = r.Name,
                        NameEn = r.NameEn == null ? "" : r.NameEn,
                        CertificationNo = r.CertificationNo,
                        DateOfValid = r.DateOfValid,
                        EquipmentNo = r.EquipmentNo,
                        EquipmentSign = r.EquipmentSign,
                        Model = r.Model,
                        ModelEn = r.ModelEn,
                        ProductNoOfDevice = r.ProductNoOfDevice,
                        Range = r.Range,
                        RangeEn = r.RangeEn,
                        Tech = r.Tech,
                        TechEn = r.TechEn,
                    };
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.XMLIOError, "CProcForCert.GetModelEquipmentList");
                return null;
            }
        }

        /// <summary>
        /// Passes a generic filter made of string, date, number and bool conditions to the named
        /// procedure and returns its table unchanged.
        /// </summary>
        public static DataTable QueryByDataType(Platform.LinQData.PublicData.CQueryByDataType item, string PrcName)
        {
            try
            {
                PlatformDBExecuter prc = new PlatformDBExecuter(PlatformDataBases.PlatformBase);
                prc.AddPara("StringColName", item.StringColName);
                prc.AddPara("StringKeyWord", item.StringKeyWord);
                prc.AddPara("DateColName", item.DateColName);
                // With no date column the query is refused: a message box warns the user and an
                // empty table comes back without the procedure being run.
                if (string.IsNullOrEmpty(item.DateColName))
                {
                    System.Windows.Forms.MessageBox.Show("请输入日期查询条件。否则数据太多导致查询超时");
                    return new DataTable();
                }
                // Dates are sent as yyyy-MM-dd text, so any time of day is dropped. The upper
                // bound is moved one day past DateTo, so a DateTo on the 5th is sent as the 6th.
                prc.AddPara("DateFrom", item.DateFrom.ToString("yyyy-MM-dd"));
                prc.AddPara("DateTo", item.DateTo.AddDays(1).ToString("yyyy-MM-dd"));

                prc.AddPara("NumColName", item.NumColName);
                // The numbers and the bool are passed as their ToString text.
                prc.AddPara("NumValueMin", item.NumValueMin.ToString());
                prc.AddPara("NumValueMax", item.NumValueMax.ToString());

                prc.AddPara("BoolColName", item.BoolColName);
                prc.AddPara("BoolValue", item.BoolValue.ToString());

                DataTable temptable = prc.GetDataTableByPrc(PrcName);
                return temptable;
            }
            catch (Exception ex)
            {
                // The procedure name is appended so the log shows which query failed.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.XMLIOError, "CProcForQ.QueryByDataType:" + PrcName);
                return null;
            }
        }
    }
}
