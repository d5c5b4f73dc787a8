/*
 * Runs the order and customer data classes against the main database and checks what they store
 * and return, one scenario per test. xUnit builds a new instance for each test, so each test gets
 * its own random tag and order number, and Dispose removes that test's rows afterwards. The tag is
 * built into order, company, shelf, quotation and standard-price values, so the searches and the
 * cleanup can single out this run's rows. Slip, fee list and charge numbers are generated by the
 * code under test, so the tests record them in lists for Dispose to delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Platform.Common;
using Platform.Data;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.BusinessData;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// 020 ApparatusData and BusinessData on the stand-in database: orders and their samples, tracks, shelves, pick-up
    /// slips, fee lists and payments, customers and contacts, quotations with their searches, standard prices and the
    /// address lookups, through the classes the order (002) and customer (003) windows call.
    /// </summary>
    public class OrdersTests : IDisposable
    {
        /// <summary>
        /// Runs once, before the first instance is built, so every test's data calls already read
        /// the program's client config.
        /// </summary>
        static OrdersTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// A six-digit number from 100000 to 999998, since the upper bound of Next is exclusive. It
        /// is fixed for one test instance.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();
        /// <summary>
        /// The tests add each generated pick-up slip, fee list and charge number here as soon as it
        /// exists, because those rows cannot be found by FormNo alone.
        /// </summary>
        private readonly List<string> outNos = new List<string>(), feeListNos = new List<string>(), chargeNos = new List<string>();

        public OrdersTests()
        {
            // The data classes stamp the current user into histories, tracks and slips, which is
            // why later asserts expect the operator name in those rows.
            User.GetUser("admin").SetToCurrentUser();
        }

        /// <summary>
        /// With tag 123456 this is "T123456". Every row a test makes under its order shares this
        /// value, and the first loop of Dispose deletes by it.
        /// </summary>
        private string FormNo
        {
            get { return "T" + tag; }
        }

        public void Dispose()
        {
            // Deletes the order and every per-order table by FormNo, whichever of them the test
            // touched.
            foreach (string table in new[] { "TForm", "TApparatus", "TTrack", "TFormHistory", "TApparatusHistory", "TSimpleTrack", "TOutAppa", "TFeeListForm", "TFeeListAppa", "TChargeForm", "TChargeAppa" })
                Sql("DELETE FROM " + table + " WHERE FormNo = @f", new SqlParameter("@f", FormNo));
            foreach (string no in outNos) Sql("DELETE FROM TOut WHERE OutNo = @n", new SqlParameter("@n", no));
            foreach (string no in feeListNos) Sql("DELETE FROM TFeeList WHERE FeeListNo = @n", new SqlParameter("@n", no));
            foreach (string no in chargeNos) Sql("DELETE FROM TChargeList WHERE ChargeNo = @n", new SqlParameter("@n", no));
            // The leading wildcard matches the shelf numbers "A-" + tag and "B-" + tag.
            Sql("DELETE FROM TShelf WHERE ShelfNo LIKE @t", new SqlParameter("@t", "%" + tag));
            // Contacts go before their companies because the subquery needs the company rows to
            // find them. The same order applies to quotation lines before quotations below.
            Sql("DELETE FROM TLinkman WHERE CompanyID IN (SELECT ID FROM TCompany WHERE No LIKE @t)", new SqlParameter("@t", tag + "%"));
            Sql("DELETE FROM TCompany WHERE No LIKE @t", new SqlParameter("@t", tag + "%"));
            Sql("DELETE FROM Apparatus WHERE QuotationID IN (SELECT ID FROM Quotation WHERE FileNum LIKE @t)", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM Quotation WHERE FileNum LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM ApparatusStandar WHERE AppaName LIKE @t", new SqlParameter("@t", "%" + tag));
        }

        /// <summary>An order as DlgForm saves it, with two samples as the sample entry saves them.</summary>
        private TForm NewOrder()
        {
            // New() is called before any field is set.
            TForm form = new TForm();
            form.New();
            form.FormNo = FormNo;
            form.Type = "内检";
            form.CompanyNo = tag + "0001";
            form.CompanyName = "华南电力" + tag;
            form.CertCompanyName = "华南电力检修" + tag;
            form.LinkName = "陈工";
            // A successful Insert also fills ID, which the next line checks.
            Assert.True(form.Insert());
            Assert.True(form.ID > 0);
            // With 80% discount and 10 extra fee, sample 1 totals 150 × 0.8 + 10 = 130 and sample
            // 2 totals 80 × 0.8 + 10 = 74.
            NewSample(1, "数字万用表", 2, 150m);
            // Only this sample's name carries the tag, so a name search for it matches this order
            // alone.
            NewSample(2, "压力表" + tag, 1, 80m);
            return form;
        }

        private TApparatus NewSample(int itemNo, string name, int quantity, decimal price)
        {
            TApparatus appa = new TApparatus();
            appa.New();
            appa.FormNo = FormNo;
            appa.ItemNo = itemNo;
            appa.Name = name;
            appa.Model = "M-" + itemNo;
            appa.ProductNo = "P" + tag;
            appa.Quantity = quantity;
            appa.Fee_Price = price;
            appa.Fee_Other = 10m;
            appa.Fee_Discount = 80m;
            appa.Group = "A1";
            appa.AppaLocation = "收发室";
            appa.ShelfNo = "S1";
            appa.State = "未检";
            Assert.True(appa.Insert());
            return appa;
        }

        [Fact]
        public void OrderIsSavedChangedWithHistoryAndFoundByOrderSampleAndBoth()
        {
            // The from and to dates span yesterday to tomorrow, so an order created today falls
            // inside the range whatever its time of day.
            TForm form = NewOrder();
            DateTime from = DateTime.Today.AddDays(-1), to = DateTime.Today.AddDays(1);

            // DlgForm's modify: the history keeps the order as it was, then the change is saved.
            Assert.True(TForm.ExcuteprcDataModifyTFormHistory(FormNo, "管理员", "修改", "改联系人"));
            form.LinkName = "李工";
            Assert.True(form.update());
            Assert.Equal("李工", TForm.GetItem(FormNo).LinkName);
            dsApparatus.TFormHistoryDataTable history = CProcForA.GetFormListHistory(FormNo);
            Assert.Equal("陈工", history.Single().LinkName);
            Assert.Equal("改联系人", history.Single().WhyDo);

            // 按订单: one row per order with its samples' quantities and fees summed.
            dsApparatus ds = new dsApparatus();
            CProcForA.GetFormListForQuery(ds.pdGetFormListForQuery, "全部", "全部", FormNo, "", "", "", "", from, to, "", true, 100);
            dsApparatus.pdGetFormListForQueryRow row = ds.pdGetFormListForQuery.Single();
            // Quantities 2 + 1 = 3 and prices 150 + 80 = 230. Adding both samples' 10 extra fee
            // gives 250. The discounted sum is 120 + 64 + 20 = 204.
            Assert.Equal(3, row.Quantity);
            Assert.Equal(230m, row.Fee_Price);
            Assert.Equal(250m, row.Fee_Amount);
            Assert.Equal(150m * 0.8m + 80m * 0.8m + 20m, row.Fee_DisAmount);
            // The order's type is "内检", so filtering on "外检" returns no rows while "全部" returns
            // it.
            CProcForA.GetFormListForQuery(ds.pdGetFormListForQuery, "外检", "全部", FormNo, "", "", "", "", from, to, "", true, 100);
            Assert.Empty(ds.pdGetFormListForQuery);
            // Only part of the order number (the tag), a company-name fragment and group A1 are
            // given, and the single match is still this order.
            CProcForA.GetFormListForQuery(ds.pdGetFormListForQuery, "全部", "全部", tag, "", "", "电力" + tag, "", from, to, "A1", false, 100);
            Assert.Equal(FormNo, ds.pdGetFormListForQuery.Single().FormNo);

            // 按样品 and 组合查询.
            CProcForA.GetFormListForQueryByAppa(ds.pdGetFormListForQuery, "压力表" + tag, "", "", from, to, 100);
            Assert.Equal(FormNo, ds.pdGetFormListForQuery.Single().FormNo);
            CProcForA.GetFormListForQueryByMul(ds.pdGetFormListForQuery, "华南电力" + tag, "检修", "压力表", "M-2", "P" + tag, from, to, 100);
            Assert.Equal(FormNo, ds.pdGetFormListForQuery.Single().FormNo);
            // Sample 1 is the "万用表" with model M-1, and M-2 belongs to the other sample. The empty
            // result shows that the name and model conditions must hold for the same sample.
            CProcForA.GetFormListForQueryByMul(ds.pdGetFormListForQuery, "华南电力" + tag, "", "万用表", "M-2", "", from, to, 100);
            Assert.Empty(ds.pdGetFormListForQuery);

            // Choosing the order lists its samples; frmTake copies a row into its pick-up list.
            CProcForA.GetAppaListForQuery(ds.pdGetAppaListForQuery, "全部", FormNo, "");
            Assert.Equal(new[] { 1, 2 }, ds.pdGetAppaListForQuery.Select(p => p.ItemNo));
            dsApparatus outList = new dsApparatus();
            // ItemArray copies the second sample's values by column position into a fresh table of
            // the same type, as the pick-up list does.
            outList.pdGetAppaListForQuery.Rows.Add(ds.pdGetAppaListForQuery[1].ItemArray);
            Assert.Equal("S1", outList.pdGetAppaListForQuery.Single().ShelfNo);
        }

        [Fact]
        public void SamplesMoveWithTracksShelvesAndSendLists()
        {
            NewOrder();
            TApparatus appa = TApparatus.GetItem(FormNo, 2);
            Assert.Equal(2, new TApparatus().GetList(FormNo).Count);
            // The stored discounted amount for sample 2 is 80 × 0.8 + 10 = 74.
            Assert.Equal(80m * 0.8m + 10m, appa.Fee_DisAmount);

            // As with the order, the history is taken first, so it keeps the old location "收发室".
            Assert.True(TApparatus.ExcuteprcDataModifyTApparatusHistory(FormNo, 2, "管理员", "派送"));
            // Only the key fields and the new place are set. updateLocation is given the old
            // location, the operation and the object type, and the test expects it to set the
            // state to "在检" and add a track row.
            TApparatus moved = new TApparatus { FormNo = FormNo, ItemNo = 2, AppaLocation = "电学室", ShelfNo = "S9" };
            Assert.True(moved.updateLocation(appa.AppaLocation, "派送", "样品"));
            appa = TApparatus.GetItem(appa.ID);
            Assert.Equal("在检", appa.State);
            Assert.Equal("电学室", appa.AppaLocation);
            Assert.Equal("收发室", CProcForA.GetApparatusListHistory(FormNo, 2).Single().AppaLocation);
            TTrack track = TTrack.GetList(FormNo, 2).Single(t => t.Operation == "派送");
            Assert.Equal(new[] { "收发室", "电学室", "派送", "管理员" }, new[] { track.LocationFrom, track.LocationTo, track.Operation, track.FName });

            // FrmAddMemo: a memo entry joins the sample's track.
            Assert.True(new TTrack { FormNo = FormNo, ItemNo = 2, LocationFrom = "", LocationTo = "", ShelfNo = "", OtherNo = "易碎", FName = "管理员", Operation = "增加备注", Object = "样品" }.Insert());
            // Ordinal sort compares code points, so the expected order does not depend on the
            // culture. The "录入" entry is the track the sample insert itself created.
            Assert.Equal(new[] { "增加备注", "录入", "派送" }, TTrack.GetList(FormNo, 2).Select(t => t.Operation).OrderBy(o => o, StringComparer.Ordinal));

            // DlgSend's send list, accepted by the lab.
            TSimpleTrack send = new TSimpleTrack { FType = "计量 派件", FormNo = FormNo, ItemNo = 2, Group = "A1", ApplyName = "管理员", ApplyMemo = "" };
            Assert.True(send.Insert());
            Assert.True(send.updateAccept());
            Assert.True(TSimpleTrack.GetList(FormNo, 2).Single().IsAccept);

            // Shelf labels: add, find, edit, delete.
            TShelf shelf = new TShelf { ShelfType = "样品架", ShelfNo = "A-" + tag, Title = "电学样品", ListOrder = 1 };
            Assert.True(shelf.Insert());
            // GetList filters by shelf type, a shelf-number fragment and a title fragment. The tag
            // fragment matches only this run's shelves.
            Assert.Equal(shelf.ID, new TShelf().GetList("样品架", tag, "").Single().ID);
            shelf.Title = "力学样品";
            Assert.True(shelf.update());
            Assert.Single(new TShelf().GetList("", tag, "力学"));
            // a shelf without a title is found when no title is asked for
            TShelf untitled = new TShelf { ShelfType = "样品架", ShelfNo = "B-" + tag, ListOrder = 2 };
            Assert.True(untitled.Insert());
            // With an empty title filter, both the titled and the untitled shelf come back.
            Assert.Equal(2, new TShelf().GetList("", tag, "").Count);
            Assert.True(untitled.Delete());
            Assert.True(shelf.Delete());
            Assert.Empty(new TShelf().GetList("", tag, ""));
        }

        [Fact]
        public void PickupSlipTakesSamplesAndIsStampedOnlyWhenAllAreOut()
        {
            NewOrder();
            // OutNo is left empty and each line's ID is 0. After insertTOut the slip holds a
            // generated number, which the next lines read.
            TOut slip = new TOut { OutNo = "", TakeCompany = "华南电力" + tag, TakeMan = "陈工", _outappalst = new List<TOutAppa>() };
            foreach (int itemNo in new[] { 1, 2 })
                slip._outappalst.Add(new TOutAppa { FormNo = FormNo, ItemNo = itemNo, ShelfNo = "S1", OutNo = "", ID = 0 });
            Assert.True(slip.insertTOut());
            outNos.Add(slip.OutNo);
            // The generated number begins with today's date and a hyphen.
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd-"), slip.OutNo);
            // Each sample gets exactly one "发件申请" track, and that track keeps the slip number in
            // its ShelfNo field.
            Assert.All(new[] { 1, 2 }, i => Assert.Single(TTrack.GetList(FormNo, i), t => t.Operation == "发件申请" && t.ShelfNo == slip.OutNo));
            Assert.Contains(TOut.GetTOut4Out("待出仓"), r => r.OutNo == slip.OutNo);

            // 一键出仓: print date, each sample to 已出仓, then the out date once every sample is out.
            Assert.True(TOut.DataUpdatePrintDate(slip.OutNo));
            Assert.Contains(TOut.GetTOut4Out("已打印"), r => r.OutNo == slip.OutNo);
            Assert.True(new TApparatus { FormNo = FormNo, ItemNo = 1, AppaLocation = "已出仓", ShelfNo = "S1" }.updateLocation("收发室", "出仓", "样品"));
            // With one sample still in place, the call succeeds but the slip stays in the printed
            // list. It reaches "已出仓" only after the second sample is out.
            Assert.True(TOut.DataUpdateOutDate(slip.OutNo));
            Assert.Contains(TOut.GetTOut4Out("已打印"), r => r.OutNo == slip.OutNo);
            Assert.True(new TApparatus { FormNo = FormNo, ItemNo = 2, AppaLocation = "已出仓", ShelfNo = "S1" }.updateLocation("收发室", "出仓", "样品"));
            Assert.True(TOut.DataUpdateOutDate(slip.OutNo));
            dsApparatus.TOutRow done = TOut.GetTOut("已出仓", "", DateTime.Today, DateTime.Today, "", FormNo, "").Single();
            Assert.Equal(slip.OutNo, done.OutNo);
            Assert.Equal("管理员", done.NameOfOut);
            Assert.Equal(new[] { "已出仓", "已出仓" }, CProcForA.GetTOutAppaList(slip.OutNo).Select(r => r.AppaLocation));
        }

        [Fact]
        public void FeeListAndPaymentSlipShowOnTheOrder()
        {
            TForm form = NewOrder();
            TFeeList fee = TFeeList.NewListFeeNo();
            feeListNos.Add(fee.FeeListNo);
            // The fee list number generated here is 11 characters long, and frmTake loads a list's
            // samples by that length.
            Assert.Equal(11, fee.FeeListNo.Length);
            Assert.True(fee.insertFeeForm(new TFeeListForm { FeeListNo = fee.FeeListNo, FormNo = FormNo, CompanyNo = form.CompanyNo, CompanyName = form.CompanyName }));
            // Adding the one order brings both of its samples into the list.
            Assert.Equal(2, TFeeList.GetItem(fee.FeeListNo)._listappa.Count);
            // frmTake: the 11-character number loads the list's samples.
            Assert.Equal(new[] { 1, 2 }, CProcForA.GetAppaListForQueryByFeeListNo(fee.FeeListNo).Select(p => p.ItemNo));

            dsCharge charge = new dsCharge();
            // Values go in by column position. The order row carries 30, and the sample rows carry
            // 200 and 74, so 30 + 274 = 304 matches ChargeTotal. GetMoney 300 plus UseMoney 4 also
            // makes 304.
            charge.pdGetTChargeForm.Rows.Add(0, "", FormNo, 30m);
            charge.pdGetTChargeAppa.Rows.Add(0, "", FormNo, 1, 200m);
            charge.pdGetTChargeAppa.Rows.Add(0, "", FormNo, 2, 74m);
            TChargeList slip = new TChargeList
            {
                ChargeType = "转账", CompanyNo = form.CompanyNo, CompanyName = form.CompanyName, DateOfCharge = DateTime.Now, NameOfCharger = "管理员",
                ChargeTotal = 304m, Memo = "", FeeListNo = fee.FeeListNo, BillNo = "", GetMoney = 300m, UseMoney = 4m
            };
            Assert.True(slip.Save(charge.pdGetTChargeForm, charge.pdGetTChargeAppa));
            chargeNos.Add(slip.ChargeNo);
            // After one saved slip, the check for this fee list returns 1.
            Assert.Equal(1, TChargeList.CheckChargeListByCNNo(fee.FeeListNo));
            Assert.Single(TTrack.GetList(FormNo, 1), t => t.Operation == "收费" && t.ShelfNo == slip.ChargeNo);

            // The payment tab of the sample query: form amount plus its samples' amounts.
            DataTable paid = CProcForA.GetDTOfChargeList(new List<string> { FormNo });
            // The order amount and both sample amounts are summed: 30 + 200 + 74 = 304.
            Assert.Equal(304m, Convert.ToDecimal(paid.Rows.Cast<DataRow>().Single()["FeeCharge"]));
            TChargeList listed = TChargeList.GeTChargeListByFormNo(DateTime.Today, DateTime.Today, FormNo, "").Single();
            Assert.Equal(300m, listed.GetMoney);
            Assert.Equal(FormNo, listed.TFormNos);

            dsCharge stored = new dsCharge();
            CProcForA.GetTChargeAppa(stored.pdGetTChargeAppa, slip.ChargeNo);
            // Only the sample lines are read back here: 200 + 74 = 274.
            Assert.Equal(274m, stored.pdGetTChargeAppa.Sum(p => p.FeeCharge));
        }

        [Fact]
        public void CompaniesAreNumberedByTypeAndFoundByNumberAndName()
        {
            // The argument joins the tag prefix and the company type with a dot. Before any such
            // company exists, the expected number is the prefix followed by 0001.
            string first = TCompany.CetNextCompanyCode(tag + ".测试客户");
            Assert.Equal(tag + "0001", first);
            TCompany company = new TCompany { No = first, Name = "华南仪表" + tag, ShortName = "仪表" + tag, FType = "测试客户", Province = "广东省", City = "广州市", Discount = 90, Balance = 0 };
            Assert.True(company.Insert());
            Assert.True(company.ID > 0);
            // Once the 0001 company is stored, the next number moves on to 0002.
            Assert.Equal(tag + "0002", TCompany.CetNextCompanyCode(tag + ".测试客户"));
            Assert.Equal(company.ID, TCompany.GetItem(first).ID);
            Assert.Equal(first, TCompany.GetItemByName("华南仪表" + tag).No);
            Assert.Null(TCompany.GetItemByName("没有的单位" + tag));

            TCompany other = new TCompany { No = tag + "0002", Name = "华南衡器" + tag, FType = "测试客户", Discount = 100, Balance = 0 };
            Assert.True(other.Insert());
            other.No = first;
            // Changing the second company's number to one already in use makes update return
            // false, and a fresh insert with that number fails the same way.
            Assert.False(other.update());
            Assert.False(new TCompany { No = first, Name = "重复", Discount = 100, Balance = 0 }.Insert());

            TLinkman man = new TLinkman { CompanyID = company.ID, LinkmanName = "黄经理", Mobile = "13800138000", ListOrder = 0 };
            Assert.True(man.Insert());
            man.Tel = "020-12345678";
            Assert.True(man.update());
            DataTable linkmen = CProcForB.GetCompanyLinkman("", first, "", "黄", "");
            // The contact is found by company number and a name fragment, and the Tel value set by
            // update is the one stored.
            Assert.Equal("020-12345678", linkmen.Rows.Cast<DataRow>().Single()["Tel"]);

            dsBusiness ds = new dsBusiness();
            CProcForB.GetCompanyByType(ds.pdGetCompanyByType, "测试客户");
            // At least two, because type "测试客户" may also hold rows that other runs left behind.
            Assert.True(ds.pdGetCompanyByType.Count >= 2);
            dsBusiness.TCompanyDataTable found = new dsBusiness.TCompanyDataTable();
            CProcForB.GetTCompanyListQuery(found, "", tag, "", "仪表", "广东", "", "", "", "", "", "");
            Assert.Equal(first, found.Single().No);
        }

        [Fact]
        public void QuotationsAreListedByDateSearchedAndPricedFromTheStandardList()
        {
            // The tag modulo 3000 gives an offset of 0 to 2999 days, so the day varies with the
            // tag. For tag 123456 the offset is 123456 % 3000 = 456 days after the base day.
            DateTime day = new DateTime(2001, 1, 1).AddDays(int.Parse(tag) % 3000);
            Quotation quo = new Quotation
            {
                FileNum = "Q" + tag, FileTime = day, ConTime = day, Company = "华南仪器" + tag, IsDone = false, LinkMan = "黄经理", Tel = "020-12345678",
                Email = "h@example.com", Reporter = "管理员", Discount = 100, DeptID = "Z", Life = day.AddMonths(1)
            };
            Assert.True(quo.Insert());
            foreach (int sn in new[] { 1, 2 })
                Assert.True(new Apparatus { QuotationID = quo.ID, SN = sn, Name = "压力表" + sn, Quantity = sn, Calibration = 100, Discount = 100, TotCost = 100m * sn, DisCost = 100m * sn }.Insert());
            // UpdateSummary is called after the lines exist. Two lines with quantities 1 and 2 and
            // costs 100 and 200 give Sort 2, TotQuan 3 and TotCost 300.
            Assert.True(quo.UpdateSummary());
            Quotation stored = Quotation.GetQuotation(quo.ID);
            Assert.Equal(new object[] { 2, 3, 300m }, new object[] { stored.Sort, stored.TotQuan, stored.TotCost });
            stored.Company = "华南仪表" + tag;
            stored.IsDone = true;
            Assert.True(stored.Update());
            Assert.Equal("华南仪表" + tag, Quotation.GetQuotation("Q" + tag).Company);
            Assert.True(Quotation.GetQuotation(quo.ID).IsDone);

            // FrmQuotation's tree (day, month, year) and its search tab.
            dsBusiness ds = new dsBusiness();
            foreach (string type in new[] { "D", "M", "Y" })
            {
                // The same quotation must show up under the day, month and year views of its day.
                CProcForB.GetQuotationListQuery(ds.pdQuotationListQuery, type, day);
                Assert.Contains(ds.pdQuotationListQuery, r => r.ID == quo.ID && r.TotQuan == 3 && r.DisCost == 300m);
            }
            CProcForB.GetQuotationListQuery(ds.pdQuotationListQuery, "D", day.AddDays(1));
            Assert.DoesNotContain(ds.pdQuotationListQuery, r => r.ID == quo.ID);
            // It matches on contact fragment, phone fragment and the company name set at 301, over
            // a two-day range, so it finds the row only because the update was stored.
            CProcForB.GetQuotationListQuery(ds.pdQuotationListQuery, "", "", "黄", "1234", "", "仪表" + tag, "", "", day, day.AddDays(1));
            Assert.Equal("Q" + tag, ds.pdQuotationListQuery.Single()["filenum"]);
            CProcForB.GetApparatusListQuery(ds.pdApparatusListQuery, quo.ID);
            Assert.Equal(new[] { "压力表1", "压力表2" }, ds.pdApparatusListQuery.Select(r => r.Name));

            // QuotationSearcher.
            Assert.Single(QuotationSearcher.Search(tag, "", "黄", "", "", "", day, day, null, true, "", "Q").ToList());
            Assert.Empty(QuotationSearcher.Search(tag, "", "", "", "", "", day, day, false, false, "", "Q").ToList());
            Assert.Single(QuotationSearcher.Search("", "仪表" + tag, "", "", "", "", day, day, false, null, "example", "Q", "管理员").ToList());
            // Field names and values pair by position: company name with the tag, and state with
            // "true", which matches the IsDone set at 302.
            DataTable byCondition = QuotationSearcher.SearchByCondition(day, day.AddDays(1), "Q", new[] { "单位名称", "状态" }, new[] { tag, "true" });
            Assert.Equal("Q" + tag, byCondition.Rows.Cast<DataRow>().Single()["FileNum"]);

            // 加入标准库 and the standard price list.
            ApparatusStandar std = new ApparatusStandar { AppaName = "压力表" + tag, Model = "0-1MPa", Calibration = 100, CNAL = true, Unit = "台" };
            Assert.True(std.Insert());
            // CheckExist returns the ID of the row whose name and model both match.
            Assert.Equal(std.ID, ApparatusStandar.CheckExist("压力表" + tag, "0-1MPa"));
            std.Calibration = 120;
            Assert.True(std.update());
            CProcForB.GetApparatusStandarListQuery(ds.pdApparatusStandarListQuery, 1, tag);
            Assert.Equal(120, ds.pdApparatusStandarListQuery.Single().Calibration);

            // These lookups read rows the test neither inserts nor deletes, so the province, city
            // and district must already be in the database.
            Assert.Contains(TProvince.GetList(), p => p.Province == "广东省");
            Assert.Contains(TCity.GetList("广东省"), c => c.City == "广州市");
            Assert.Contains(TTown.GetList("广东省", "广州市"), t => t.Town == "天河区");
        }
    }
}
