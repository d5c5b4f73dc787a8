/*
 * Integration tests for the quality-data and quality-testing classes, run against a live database.
 * Each fact builds rows through the domain classes, typed stored-procedure wrappers or raw SQL,
 * then drives them through insert, update, query, sign-off and delete, checking each step by
 * reading the data back. Every row carries the instance's random tag in a key column, so Dispose
 * can find and delete whatever a failed assertion left behind. The admin user is made current
 * before each fact, and the facts use that user's name as the signer and later compare it against
 * read-back values.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Platform.Common;
using Platform.Data;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.QualityData;
using Platform.LinQData.QualityTesting;
using Platform.LinQData.QualityTesting.dsQTTableAdapters;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// 020 quality data and quality testing on the stand-in database: measurement standards, development items and the
    /// technical-file library, the device ledger, tester certificates, the testing forms with their sign-off lists, the
    /// spot-check TableAdapter and the Excel result page (stubs/Office). Every row is made here and removed in Dispose.
    /// </summary>
    public class QualityTests : IDisposable
    {
        /// <summary>
        /// Runs once, before the first instance is built, so the program configuration is in place
        /// before the instance constructor makes its first data access through User.GetUser.
        /// </summary>
        static QualityTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so the tag is always six digits (100000 to
        /// 999998). xUnit builds a new instance per fact, so each fact gets its own tag.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();
        /// <summary>
        /// Sentinel meaning "not signed / not done". Tests write it into sign-off and recycling
        /// dates to clear them, and compare read-back dates against it.
        /// </summary>
        private static readonly DateTime Unsigned = new DateTime(1900, 1, 1);

        /// <summary>
        /// Sign-off tests read User.CurrentUser.Name and expect it back, for example as
        /// NameOfFinished, so the current user must be set before any fact runs.
        /// </summary>
        public QualityTests()
        {
            User.GetUser("admin").SetToCurrentUser();
        }

        public void Dispose()
        {
            // Child tables come before their parents because child rows are found through a
            // subquery on the parent. If a parent went first, the subquery would match nothing and
            // its children would stay. The pattern "%tag%" also matches values where the tag sits
            // mid-string, such as "JJG 52-2013-" + tag.
            foreach (string sql in new[] {
                "DELETE FROM DeviceTestList WHERE IDOfDeviceList IN (SELECT ID FROM DeviceList WHERE NoOfDepartment LIKE @t)",
                "DELETE FROM TStandarDevice WHERE IDOfDevice IN (SELECT ID FROM DeviceList WHERE NoOfDepartment LIKE @t)",
                "DELETE FROM DeviceList WHERE NoOfDepartment LIKE @t",
                "DELETE FROM TStandarDevelop WHERE BaseID IN (SELECT ID FROM TStandar WHERE NoOfDepartment LIKE @t)",
                "DELETE FROM TStandar WHERE NoOfDepartment LIKE @t",
                "DELETE FROM TechnicalFileRecipients WHERE IDOfTechnicalFileList IN (SELECT ID FROM TechnicalFileList WHERE No LIKE @t)",
                "DELETE FROM TechnicalFileList WHERE No LIKE @t",
                "DELETE FROM TesterCertProjectList WHERE IDOfTesterCertList IN (SELECT ID FROM TesterCertList WHERE UserID LIKE @t)",
                "DELETE FROM TesterCertList WHERE UserID LIKE @t",
                "DELETE FROM TesterProjectList WHERE NoOfProject LIKE @t",
                "DELETE FROM TCertAccording WHERE BaseID IN (SELECT ID FROM TCertDetail WHERE CertNo LIKE @t)",
                "DELETE FROM TCertDetail WHERE CertNo LIKE @t",
                "DELETE FROM TSampleDatumOle WHERE SampleID IN (SELECT ID FROM TSample WHERE No LIKE @t)",
                "DELETE FROM TSample WHERE No LIKE @t",
                "DELETE FROM TSpotcheck WHERE No LIKE @t",
                "DELETE FROM TStoneDetail WHERE FormNo LIKE @t",
                "DELETE FROM TStoneForm WHERE FormNo LIKE @t",
                "DELETE FROM TJewellery WHERE FormNo LIKE @t",
                "DELETE FROM TSettingQT WHERE FSettingName LIKE @t" })
                Sql(sql, new SqlParameter("@t", "%" + tag + "%"));
        }

        /// <summary>
        /// Creates a ledger device under department "D" + tag, the value Dispose and the
        /// department-scoped queries key on. The field values are chosen to satisfy the ledger
        /// filters in DeviceLedgerTestRecordsWeeklyCheckAndCertificateEquipment.
        /// </summary>
        private DeviceList NewDevice(string no, string name)
        {
            DeviceList d = new DeviceList();
            // New is called before any field is assigned, so the assignments below take precedence
            // over anything it sets.
            d.New();
            d.NoOfDepartment = "D" + tag;
            d.No = no;
            d.Name = name;
            d.DeviceType = "计量标准器";
            d.Model = "0-60MPa";
            d.State = "正常";
            d.Location = "力学室";
            d.NoOfCustodian = "张工";
            d.Unit = "台";
            // Price 12000 lies inside the 10000–20000 price filter used by the ledger query.
            d.Price = 12000;
            // The chained assignment gives entry, purchase and state dates the same day. The
            // ledger query's one-day DateOfEnter range depends on that.
            d.DateOfEnter = d.DateOfBuy = d.DateOfState = new DateTime(2023, 5, 10);
            Assert.True(d.Insert());
            return d;
        }

        /// <summary>
        /// The test and confirmation dates are one year before the valid date, matching the
        /// 12-month CycleOfTest. The valid date is what the standard's device list later reads
        /// back.
        /// </summary>
        private static DeviceTestList NewTest(int device, string certNo, DateTime valid)
        {
            DeviceTestList t = new DeviceTestList
            {
                IDOfDeviceList = device, TestType = "检定", CycleOfTest = 12, DateOfTest = valid.AddYears(-1), DateOfValid = valid,
                DateOfPlan = valid, DateOfConfirm = valid.AddYears(-1), UnitOfTest = "省计量院", AddressOfTest = "广州", Tester = "李工",
                ResultOfTest = "合格", CertificationNo = certNo, IsTested = true, PriceOfTest = 300, MemoOfTest = "", TestFormNo = "",
                DeviceGrade = "0.05级"
            };
            Assert.True(t.Insert());
            return t;
        }

        /// <summary>
        /// IsStop decides which root list the standard appears under: a standard with IsStop false
        /// is expected from "StandarRoot", one with IsStop true from "StopRoot".
        /// </summary>
        private TStandar NewStandar(string sn, string name, bool stop)
        {
            TStandar s = new TStandar { NoOfDepartment = "D" + tag, SN = sn, Name = name, IsStop = stop, BuildDate = new DateTime(2015, 3, 1) };
            Assert.True(s.Insert());
            return s;
        }

        /// <summary>
        /// The certificate's UserID and number carry the tag, for Dispose and for later lookups.
        /// One approved project is added under the new certificate's ID, and QueryTesterByProject
        /// and QueryTesterByName find the tester through it. Only the certificate is returned; the
        /// project is reached through GetList(tester.ID).
        /// </summary>
        private TesterCertList NewTester(string name, string project)
        {
            TesterCertList c = new TesterCertList { UserID = "u" + tag, UserName = name, CertificationType = "计量检定员", CertificationNo = "JD" + tag };
            Assert.True(c.Insert());
            TesterCertProjectList p = new TesterCertProjectList
            {
                IDOfTesterCertList = c.ID, ItemNo = 1, NameOfProject = project, DateOfCert = new DateTime(2024, 3, 1),
                DateOfValid = new DateTime(2029, 3, 1), IsApproved = true
            };
            Assert.True(p.Insert());
            return c;
        }

        /// <summary>
        /// Files share type and publish year so the library query by type and year finds both.
        /// IsRepeal separates them: the certificate query is expected to return only the file that
        /// is not repealed.
        /// </summary>
        private TechnicalFileList NewFile(string no, string name, bool repealed)
        {
            TechnicalFileList f = new TechnicalFileList();
            f.New();
            f.No = no;
            f.Name = name;
            f.Type = "检定规程";
            f.PublishYear = "2013";
            f.Quantity = 1;
            f.IsRepeal = repealed;
            Assert.True(f.Insert());
            return f;
        }

        [Fact]
        public void StandardsWithDevicesRechecksTestersAndAttachments()
        {
            DeviceList device = NewDevice("SB" + tag, "数字压力计");
            NewTest(device.ID, "ZS" + tag, new DateTime(2030, 6, 30));
            TStandar standar = NewStandar("01", "压力表检定装置", false);
            TStandar stopped = NewStandar("02", "旧压力装置", true);
            // Both standards share the department. Each root name returns exactly one of them, so
            // the root filter alone picks between stopped and active.
            Assert.Equal(new[] { standar.ID }, TStandar.GetStandarList("D" + tag, "StandarRoot").Select(s => s.ID));
            Assert.Equal(new[] { stopped.ID }, TStandar.GetStandarList("D" + tag, "StopRoot").Select(s => s.ID));

            // QueryByNo finds the device by its number. The row carries the certificate number of
            // the test record made above, which shows the view joins the latest test data onto the
            // device.
            V_Standar_Mechine found = TStandar.QueryByNo("SB" + tag).Single();
            Assert.Equal("ZS" + tag, found.CertificationNo);
            Assert.True(standar.AddMechine(found));
            // Linking the same device a second time returns false, so a standard holds each device
            // at most once.
            Assert.False(standar.AddMechine(found));
            TStandarRecheck recheck = new TStandarRecheck { StandarID = standar.ID, CheckTime = new DateTime(2024, 4, 1), CheckUnit = "本室", CheckMan = "王工", IsBook = true };
            Assert.True(recheck.Insert());
            recheck.CheckUnit = "省计量院";
            // These classes name their save method update, in lower case; it returns true when the
            // change was written.
            Assert.True(recheck.update());
            Assert.True(standar.AddAttach(new TStandarAttach { AttachType = "图纸", AttachName = "装置图", AttachContent = new Binary(new byte[] { 1, 2, 3 }) }));
            TesterCertList tester = NewTester("检定员" + tag, "压力表");
            // The tester is attached before Insert, while the item is unsaved. Insert must then
            // persist both the item and its tester link, because the standard's Testerslst is
            // later expected to show that tester.
            TStandarDevelop item = new TStandarDevelop { BaseID = standar.ID, Name = "弹簧管压力表", IsVer = true };
            item.New();
            Assert.True(item.AddTester(TStandarDevelop.QueryTesterByName("检定员" + tag).Single()));
            Assert.True(item.Insert());

            // GetStandar reloads the standard with all its child lists. Each assertion below
            // checks one list: development items, rechecks, devices, testers, attachments.
            TStandar read = TStandar.GetStandar(standar.ID);
            Assert.Equal("弹簧管压力表", read.Projects.Single().Name);
            Assert.Equal("省计量院", read.Rechecklst.Single().CheckUnit);
            Assert.Equal(new DateTime(2030, 6, 30), read.StandarDevicelst.Single().DateOfValid);
            Assert.Equal("JD" + tag, read.Testerslst.Single().CertificationNo);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.Attachlst.Single().AttachContent.ToArray());
            // The wrapper fills the typed table from a stored procedure. Finding the standard by
            // device ID proves the AddMechine link row was written.
            DataSetQ.pdGetTStandarByIDOfDeviceDataTable byDevice = new DataSetQ.pdGetTStandarByIDOfDeviceDataTable();
            CProcForQ.GetTStandarByIDOfDevice(byDevice, device.ID);
            Assert.Equal("压力表检定装置", byDevice.Single()["Name"]);

            // The link row is edited through its view object. The fresh GetStandar below shows the
            // new SN was stored, not just changed in memory.
            V_Standar_Mechine link = read.StandarDevicelst.Single();
            link.IsMain = false;
            link.SN = 2;
            Assert.True(read.UpdateMechine(link));
            Assert.Equal(2, TStandar.GetStandar(standar.ID).StandarDevicelst.Single().SN);
            read.Name = "精密压力表检定装置";
            Assert.True(read.update());
            Assert.True(read.DelMechine(link));
            read = TStandar.GetStandar(standar.ID);
            Assert.Equal("精密压力表检定装置", read.Name);
            Assert.Empty(read.StandarDevicelst);

            // Deleting the development item removes its tester link. Testerslst empties, so the
            // standard's testers are reached only through its items.
            Assert.True(item.Delete());
            Assert.Empty(TStandar.GetStandar(standar.ID).Testerslst);
            Assert.True(read.Delete());
            Assert.Null(TStandar.GetStandar(standar.ID));
            // GetStandar now returns null, so raw counts are the only way to show that deleting
            // the standard also removed its rechecks and attachments.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT (SELECT COUNT(*) FROM TStandarRecheck WHERE StandarID = @id) + (SELECT COUNT(*) FROM TStandarAttach WHERE StandarID = @id)",
                new SqlParameter("@id", standar.ID))));
        }

        [Fact]
        public void DevelopmentItemsNameFilesOfTheLibraryWhichListsItsControlledCopies()
        {
            TechnicalFileList file = NewFile("JJG 52-" + tag, "弹性元件式压力表检定规程", false);
            NewFile("JJG 49-" + tag, "作废规程", true);
            DataSetQ.pdTechnicalFileListQueryDataTable library = new DataSetQ.pdTechnicalFileListQueryDataTable();
            // Filters by type, a keyword (the tag) and year; the last argument is empty. Both
            // files match, repealed or not, so the library lists 2.
            CProcForQ.GetTechnicalFileListQuery(library, "检定规程", tag, "2013", "");
            Assert.Equal(2, library.Count);
            DataSetQ.pd4CertQueryTechnicalFileDataTable forCert = new DataSetQ.pd4CertQueryTechnicalFileDataTable();
            // Of the two tagged files only the one not repealed comes back, so Single holds and
            // CanUse accepts it.
            CProcForQ.GetCertQueryTechnicalFile(forCert, "", tag, "");
            Assert.True(TCertAccording.CanUse(forCert.Single()));
            Assert.Equal(file.No, forCert.Single()["No"]);

            // The new number still contains the tag, so Dispose and the later QueryByNo still find
            // the file.
            file.No = "JJG 52-2013-" + tag;
            Assert.True(file.update());
            Assert.Equal(file.No, TechnicalFileList.GetItem(file.ID).No);
            // The same table is reused. Single only holds if the wrapper replaces the table's rows
            // rather than adding to them. NameEn was never set and is read back as an empty
            // string.
            CProcForQ.GetCertQueryTechnicalFileByNo(forCert, file.No);
            Assert.Equal("", forCert.Single()["NameEn"]);

            // A controlled copy handed to a department. DateOfRecycling starts at the Unsigned
            // sentinel because the copy has not been returned yet.
            TechnicalFileRecipients copy = new TechnicalFileRecipients
            {
                IDOfTechnicalFileList = file.ID, FType = "受控", DateOfReg = DateTime.Today, NameOfReg = "力学室", Quantity = 2,
                IsUnderControl = true, NoOfUnderControl = "SK-01", DateOfRecycling = Unsigned
            };
            Assert.True(copy.Insert());
            copy.IsRecycling = true;
            copy.DateOfRecycling = DateTime.Today;
            // Recycling saves the return flag and date; GetList by file ID then shows the copy as
            // recycled.
            Assert.True(copy.Recycling());
            Assert.True(new TechnicalFileRecipients().GetList(file.ID).Single().IsRecycling);
            Assert.True(copy.Delete());
            Assert.Empty(new TechnicalFileRecipients().GetList(file.ID));

            TStandar standar = NewStandar("03", "温度装置", false);
            TStandarDevelop item = new TStandarDevelop { BaseID = standar.ID, Name = "工作用玻璃温度计", IsCal = true };
            item.New();
            // QueryByNo finds the library file under its new number. As with testers, the link is
            // attached before Insert and saved with the item.
            Assert.True(item.AddAccording(item.QueryByNo("JJG 52-2013-" + tag).Single()));
            Assert.True(item.Insert());
            // A fresh object carrying only ID and basic fields has empty lists. GetAccsAndTesters
            // must therefore load the link from the database, which proves Insert stored it.
            item = new TStandarDevelop { ID = item.ID, BaseID = standar.ID, Name = "工作用玻璃温度计", IsCal = true };
            item.GetAccsAndTesters();
            Assert.Equal(file.ID, item.AccordingList.Single().ID);
            Assert.True(item.update());
            DataSetQ.pdTStandarDevelopQueryDataTable found = new DataSetQ.pdTStandarDevelopQueryDataTable();
            // With the BaseID range fixed to this standard and IsCal true, the item is found
            // through its according file. The second query has no BaseID filter and asks for IsCal
            // false; this item has IsCal true, so nothing comes back.
            CProcForQ.GetTStandarDevelopQueryQuery(found, "Accordings", file.No + "-2013 弹性", "", DateTime.Today, DateTime.Today, "BaseID", standar.ID, standar.ID, "IsCal", true);
            Assert.Equal(item.ID, found.Single()["ID"]);
            CProcForQ.GetTStandarDevelopQueryQuery(found, "Accordings", file.No, "", DateTime.Today, DateTime.Today, "", 0, 0, "IsCal", false);
            Assert.Empty(found);

            // DelAccording removes the link row, checked by a raw count of
            // TStandarDevelopTechnicalFile for this item.
            Assert.True(item.DelAccording(item.AccordingList.Single()));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TStandarDevelopTechnicalFile WHERE DevelopID = @id", new SqlParameter("@id", item.ID))));
            Assert.True(item.Delete());
            Assert.True(file.Delete());
            Assert.Null(TechnicalFileList.GetItem(file.ID));
        }

        [Fact]
        public void DeviceLedgerTestRecordsWeeklyCheckAndCertificateEquipment()
        {
            DeviceList device = NewDevice("YL" + tag, "活塞式压力计");
            DataSetQ.pdDeviceListQueryDataTable ledger = new DataSetQ.pdDeviceListQueryDataTable();
            // Matches the name fragment, the device's single entry day, price 10000–20000 (the
            // device has 12000) and state "正常", so the device is listed.
            CProcForQ.GetDeviceListQuery(ledger, "Name", "活塞式", "DateOfEnter", new DateTime(2023, 5, 10), new DateTime(2023, 5, 10), "Price", 10000, 20000, "正常");
            Assert.Contains(ledger, r => (string)r["No"] == device.No);
            // The date range starts the day after entry and the price and state filters are empty,
            // so the device drops out.
            CProcForQ.GetDeviceListQuery(ledger, "Name", "活塞式", "DateOfEnter", new DateTime(2023, 5, 11), new DateTime(2023, 6, 1), "", 0, 0, "");
            Assert.DoesNotContain(ledger, r => (string)r["No"] == device.No);
            // Both lookups are scoped by department. The only device under "D" + tag yields
            // exactly one location and one custodian.
            Assert.Equal(new[] { "力学室" }, DeviceList.QueryListLocation("D" + tag));
            Assert.Equal(new[] { "张工" }, DeviceList.QueryListNoOfCustodian("D" + tag));

            // Renumbered before the raw certificate insert, which uses the new number as
            // EquipmentNo to tie the certificate to this device.
            device.No = "YL-" + tag;
            Assert.True(device.update());
            Assert.Equal(device.ID, DeviceList.GetDevice(device.No).ID);

            // A finished in-house calibration (自检) of this device becomes its test record.
            Sql("INSERT INTO TCertDetail (CertNo, FormNo, FormItemNo, EquipmentNo, Period, ValidDate, FinishDate, Conclusion, ExcuteMan, CertType, Place, [Group], " +
                "Fee_Price, Fee_Maintain, Fee_Other, Fee_Memo) VALUES (@c, @f, 1, @e, 12, '2031-05-31', '2030-06-01', N'符合0.05级', N'赵工', N'校准证书', N'本院', N'力学组', 0, 0, 0, '')",
                new SqlParameter("@c", "C" + tag), new SqlParameter("@f", "ZJ" + tag), new SqlParameter("@e", device.No));
            // The raw insert returns no key, so the certificate ID is read back by its number to
            // hang the according row on it.
            int certId = Convert.ToInt32(Scalar("SELECT ID FROM TCertDetail WHERE CertNo = @c", new SqlParameter("@c", "C" + tag)));
            // This according number shows up later in DeviceGrade as "JJG 59-2007 ", with a
            // trailing space.
            Assert.True(new TCertAccording { BaseID = certId, ItemNo = 1, No = "JJG 59-2007" }.Insert());
            // Turns certificate form "ZJ"+tag, item 1, into a test record for the device whose
            // number equals the certificate's EquipmentNo, at price 150. Item 2 has no certificate
            // row, so the second call returns false.
            Assert.True(DeviceTestList.UpdateDevice(150m, "ZJ" + tag, 1));
            Assert.False(DeviceTestList.UpdateDevice(150m, "ZJ" + tag, 2));

            DataSetQ.pdGetDeviceTestListByDeviceIDDataTable tests = new DataSetQ.pdGetDeviceTestListByDeviceIDDataTable();
            CProcForQ.GetDeviceTestListByDeviceID(tests, device.ID);
            // GetItem builds the record from a row of the by-device procedure. The asserts show
            // what UpdateDevice copied: the certificate number, the price, according numbers each
            // followed by a space, the form number joined to the item number ("ZJ"+tag+"-1"), and
            // an empty TiffFile.
            DeviceTestList record = DeviceTestList.GetItem(tests.Single());
            Assert.Equal("C" + tag, record.CertificationNo);
            Assert.Equal(150m, record.PriceOfTest);
            Assert.Equal("JJG 59-2007 ", record.DeviceGrade);
            Assert.Equal("ZJ" + tag + "-1", record.TestFormNo);
            Assert.Equal(0, record.TiffFile.Length);
            record.DateOfValid = record.DateOfPlan = new DateTime(2032, 5, 31);
            // Inserting the loaded record again, with a later valid date, adds a second row rather
            // than changing the first, so the device now has 2 test records.
            Assert.True(record.Insert());
            Assert.Equal(2, new DeviceTestList().GetList(device.ID).Count);

            // The week check filters on valid date ("有效日期") within the department and location. A
            // window around the new valid date finds the device; the same window a year earlier
            // finds nothing.
            Assert.Equal(new DateTime(2032, 5, 31), DeviceList.QueryDeviceWeekTest(new DateTime(2032, 5, 1), new DateTime(2032, 6, 30), "有效日期", "D" + tag, "力学室").Single().DateOfValid);
            Assert.Empty(DeviceList.QueryDeviceWeekTest(new DateTime(2031, 5, 1), new DateTime(2031, 6, 30), "有效日期", "D" + tag, "力学室"));
            DataSetQ.pd4CertQueryEquipmentDataTable equipment = new DataSetQ.pd4CertQueryEquipmentDataTable();
            // "*" is passed as the equipment sign and comes back in EquipmentSign.
            CProcForQ.Get4CertQueryEquipment(equipment, "D" + tag, "EquipmentNo", tag, "*", "");
            Assert.Equal("*", equipment.Single()["EquipmentSign"]);
            // On the valid date itself the equipment can be used, and one day later it is OutDay,
            // so the valid date counts as the last usable day.
            Assert.Equal(ECertEquipmentCanUseState.CanUse, TCertEquipment.CanUse(equipment.Single(), new DateTime(2032, 5, 31)));
            Assert.Equal(ECertEquipmentCanUseState.OutDay, TCertEquipment.CanUse(equipment.Single(), new DateTime(2032, 6, 1)));

            record.ResultOfTest = "降级使用";
            Assert.True(record.update());
            // The assertion relies on GetList returning this updated record first.
            Assert.Equal("降级使用", new DeviceTestList().GetList(device.ID).First().ResultOfTest);
            // Every test record is deleted before the device itself.
            foreach (DeviceTestList test in new DeviceTestList().GetList(device.ID))
                Assert.True(test.Delete());
            Assert.Empty(new DeviceTestList().GetList(device.ID));
            Assert.True(device.Delete());
            Assert.Null(DeviceList.GetDevice(device.ID));
        }

        [Fact]
        public void TesterCertificatesWithProjectsAndTheProjectCatalogue()
        {
            TesterCertList tester = NewTester("检定员" + tag, "压力表" + tag);
            DataSetQ.pdTesterCertListQueryDataTable found = new DataSetQ.pdTesterCertListQueryDataTable();
            // A cert-date range of exactly the project's certification day, with type "计量检定员",
            // finds the tester and its project name. Reusing the table with a range that ends
            // before that day leaves it empty.
            CProcForQ.GetTesterCertListQuery(found, new DateTime(2024, 3, 1), new DateTime(2024, 3, 1), "计量检定员", tag, "");
            Assert.Equal("压力表" + tag, found.Single()["NameOfProject"]);
            CProcForQ.GetTesterCertListQuery(found, new DateTime(2024, 1, 1), new DateTime(2024, 2, 29), "", tag, "");
            Assert.Empty(found);

            tester.CertificationNo = "JD-" + tag;
            Assert.True(tester.update());
            Assert.Equal("JD-" + tag, new TesterCertList().GetList("u" + tag).Single().CertificationNo);
            TesterCertProjectList project = new TesterCertProjectList().GetList(tester.ID).Single();
            project.Memo = "复审";
            Assert.True(project.update());
            Assert.Equal("复审", new TesterCertProjectList().GetList(tester.ID).Single().Memo);
            // The development-item tester lookup goes through the project name, so the edited
            // certificate is still found by its project.
            Assert.Equal(tester.ID, TStandarDevelop.QueryTesterByProject("压力表" + tag).Single().ID);

            // A catalogue entry on its own, with no link to the certificates; only its own CRUD is
            // checked.
            TesterProjectList catalogue = new TesterProjectList { NoOfProject = "P" + tag, NameOfProject = "压力仪表" };
            Assert.True(catalogue.Insert());
            catalogue.NameOfProject = "压力仪表检定";
            Assert.True(catalogue.update());
            Assert.Equal("压力仪表检定", Scalar("SELECT NameOfProject FROM TesterProjectList WHERE ID = @id", new SqlParameter("@id", catalogue.ID)));
            Assert.True(catalogue.Delete());
            // The project row is deleted before the certificate that owns it.
            Assert.True(project.Delete());
            Assert.True(tester.Delete());
            Assert.Empty(new TesterCertList().GetList("u" + tag));
        }

        /// <summary>
        /// The form number "CJ"+tag is what Dispose and all the to-do views key on. Sampling at
        /// 09:00 today falls inside the today-to-tomorrow windows the tests query.
        /// </summary>
        private TSpotcheck NewSpotcheck()
        {
            TSpotcheck check = new TSpotcheck();
            check.New();
            check.No = "CJ" + tag;
            check.CompanyName = "受检企业" + tag;
            check.ProductName = "电线电缆";
            check.Quantity = 2;
            check.SamplingDate = DateTime.Today.AddHours(9);
            Assert.True(check.Insert());
            return check;
        }

        private static int Rows(DataTable table)
        {
            // -1 for a null table keeps "no table" apart from "empty table", so an assertion of 0
            // also requires that a table came back.
            return table == null ? -1 : table.Rows.Count;
        }

        [Fact]
        public void SpotCheckIsSignedOffStepByStepFromTheUsersToDoLists()
        {
            string me = User.CurrentUser.Name;
            TSpotcheck check = NewSpotcheck();
            // A new spot check is listed under progress "在检" and found by the company fragment.
            Assert.Equal(check.ID, new TSpotcheck().GetList("在检", tag, "受检企业", DateTime.Today, DateTime.Today.AddDays(1)).Single().ID);
            // The to-do views follow the sign-off chain. An unsigned form sits on the executor's
            // list and not the checker's. Each signature (execute, check, approve) moves it to the
            // next list, and approval takes it off the approver's list.
            Assert.Equal(1, Rows(Cvw4JYFinished.GetDataTableByExcuteMan("vw4JYFinished", check.No)));
            Assert.Equal(0, Rows(Cvw4JYFinished.GetDataTableByCheckMan("vw4JYFinished", check.No)));

            check.ExcuteMan = me;
            check.ExcuteDate = DateTime.Now;
            Assert.True(check.updateExcute());
            Assert.Equal(0, Rows(Cvw4JYFinished.GetDataTableByExcuteMan("vw4JYFinished", check.No)));
            Assert.Equal(1, Rows(Cvw4JYFinished.GetDataTableByCheckMan("vw4JYFinished", check.No)));
            check.CheckMan = me;
            check.CheckDate = DateTime.Now;
            Assert.True(check.updateCheck());
            Assert.Equal(1, Rows(Cvw4JYFinished.GetDataTableByApproveMan("vw4JYFinished", check.No)));
            Assert.Equal(1, Rows(Cvw4JYFinished.GetDataTable(check.No, "受检企业", DateTime.Today, DateTime.Today.AddDays(1), "vw4JYFinished")));
            check.ApproveMan = me;
            check.ApproveDate = DateTime.Now;
            Assert.True(check.updateApprove());
            Assert.Equal(0, Rows(Cvw4JYFinished.GetDataTableByApproveMan("vw4JYFinished", check.No)));
            // After approval the form is "完检" and no longer appears in the view by form number.
            Assert.Equal("完检", TSpotcheck.GetItem(check.ID).Progress);
            Assert.Equal(0, Rows(Cvw4JYFinished.GetDataTableByFormNo(check.No)));

            check.ExcuteDate = check.CheckDate = check.ApproveDate = Unsigned;
            // updateBack writes the cleared Unsigned dates, which puts the form back in the view
            // and on the executor's list.
            Assert.True(check.updateBack());
            Assert.Equal(1, Rows(Cvw4JYFinished.GetDataTableByFormNo(check.No)));
            Assert.Equal(1, Rows(Cvw4JYFinished.GetDataTableByExcuteMan("vw4JYFinished", check.No)));
            check.Progress = "未检";
            // updateFinish records the current user as NameOfFinished. The read-back shows
            // ExcuteDate still holds the Unsigned sentinel written by updateBack.
            Assert.True(check.updateFinish());
            TSpotcheck read = TSpotcheck.GetItem(check.No);
            Assert.Equal(me, read.NameOfFinished);
            Assert.Equal(Unsigned, read.ExcuteDate);
            check.TestPrice = 800;
            check.IsCharge = true;
            check.NameOfCharge = me;
            check.DateOfCharge = DateTime.Today;
            // Charging saves price and charge fields; the price is read back as a decimal.
            Assert.True(check.updateCharge());
            Assert.Equal(800m, TSpotcheck.GetItem(check.ID).TestPrice);
            Assert.True(check.Delete());
            Assert.Null(TSpotcheck.GetItem(check.ID));
        }

        [Fact]
        public void SampleIsEditedSignedOffChargedAndKeepsItsResultDocument()
        {
            TSample sample = new TSample();
            sample.New();
            sample.No = "YP" + tag;
            sample.CompanyName = "委托单位" + tag;
            sample.Name = "安全帽";
            Assert.True(sample.Insert());
            // Re-reading by number gives an object with the stored ID, so the update can change
            // the number itself; the read by ID below confirms it.
            sample = TSample.GetItem("YP" + tag);
            sample.No = "YP-" + tag;
            sample.Unit = "顶";
            sample.SampleAddress = "样品室";
            Assert.True(sample.update());
            TSample read = TSample.GetItem(sample.ID);
            Assert.Equal("YP-" + tag, read.No);
            Assert.Equal("顶", read.Unit);
            Assert.Equal("样品室", read.SampleAddress);

            sample.Progress = "在检";
            sample.DateSend = DateTime.Today;
            Assert.True(sample.updateSend());
            sample.ExcuteMan = sample.CheckMan = sample.ApproveMan = User.CurrentUser.Name;
            sample.ExcuteDate = sample.CheckDate = sample.ApproveDate = DateTime.Today;
            // && short-circuits, so check and approve are attempted only if the previous sign-off
            // succeeded.
            Assert.True(sample.updateExcute() && sample.updateCheck() && sample.updateApprove());
            // The window ends a minute after now so rows stamped during this test are included.
            // After all three sign-offs the sample is listed as "完检".
            Assert.Equal("完检", new TSample().GetList("完检", tag, "委托单位", DateTime.Today.AddDays(-1), DateTime.Now.AddMinutes(1)).Single().Progress);
            sample.ExcuteDate = sample.CheckDate = sample.ApproveDate = Unsigned;
            // ClareSignDate saves the Unsigned sign-off dates, and ApproveDate is read back as the
            // sentinel.
            Assert.True(sample.ClareSignDate());
            Assert.Equal(Unsigned, TSample.GetItem(sample.ID).ApproveDate);
            sample.TestPrice = 260;
            sample.IsCharge = true;
            Assert.True(sample.updateCharge());
            Assert.True(TSample.GetItem(sample.ID).IsCharge);

            using (TestFolder folder = new TestFolder())
            {
                // Two result documents are stored. GetItem is expected to return the one holding {
                // 9 }, the second insert, and CreatResult writes that Datum to the file byte for
                // byte.
                Assert.True(new TSampleDatumOle { SampleID = sample.ID, Datum = new Binary(new byte[] { 7, 8 }) }.Insert());
                Assert.True(new TSampleDatumOle { SampleID = sample.ID, Datum = new Binary(new byte[] { 9 }) }.Insert());
                TSampleDatumOle datum = new TSampleDatumOle().GetItem(sample.ID);
                Assert.True(datum.CreatResult(folder["结果.doc"]));
                Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(folder["结果.doc"]));
                datum.PDFDatum = new Binary(new byte[] { 37, 80 });
                // UpdaetPDF stores PDFDatum on the same row, read back through a fresh GetItem.
                Assert.True(datum.UpdaetPDF());
                Assert.Equal(new byte[] { 37, 80 }, new TSampleDatumOle().GetItem(sample.ID).PDFDatum.ToArray());
                // After ClearData, GetItem finds no document for the sample.
                Assert.True(datum.ClearData());
                Assert.Null(new TSampleDatumOle().GetItem(sample.ID));
            }
            Assert.True(sample.Delete());
            Assert.Null(TSample.GetItem(sample.ID));
        }

        [Fact]
        public void StoneFormItemsAndJewelleryReport()
        {
            TStoneForm form = new TStoneForm
            {
                FormNo = "BS" + tag, Type = "宝石", State = "在检", DateReceive = DateTime.Today, CompanyName = "珠宝公司", CompanyAddress = "广州",
                BillType = "普通", BillName = "", Department = "", LinkName = "陈先生", Mobile = "", Tel = "", Fax = "", Email = "", Remark = ""
            };
            // Most text fields are set to empty strings rather than left null.
            Assert.True(form.Insert());
            TStoneDetail detail = new TStoneDetail
            {
                FormNo = form.FormNo, ItemNo = 1, Name = "翡翠手镯", Model = "", ProductNo = "", Logo = "", Quantity = 1, Appearance = "完好",
                Tech = "", Require = "", Memo = "", Fee = 200
            };
            // Details are keyed by form number plus item number; GetItem(form.FormNo, 1) reads the
            // edited fee back.
            Assert.True(detail.Insert());
            detail.Fee = 350;
            Assert.True(detail.Update());
            Assert.Equal(350m, new TStoneDetail().GetItem(form.FormNo, 1).Fee);
            Assert.Single(new TStoneDetail().GetList(form.FormNo));

            // Sign-off dates start at the Unsigned sentinel until each step is signed below.
            TJewellery jewel = new TJewellery { FormNo = form.FormNo, ItemNo = 1, CertNo = "ZB" + tag, Quality = "12.5g", ExcuteDate = Unsigned, CheckDate = Unsigned, ApproveDate = Unsigned };
            Assert.True(jewel.Insert());
            jewel.ExcuteMan = jewel.CheckMan = jewel.ApproveMan = User.CurrentUser.Name;
            jewel.ExcuteDate = jewel.CheckDate = jewel.ApproveDate = DateTime.Today;
            Assert.True(jewel.updateExcute() && jewel.updateCheck() && jewel.updateApprove());
            jewel.Conclusion = "天然翡翠";
            Assert.True(jewel.Update());
            Assert.Equal(DateTime.Today, new TJewellery().GetItem(jewel.ID).ApproveDate);
            // The report row joins the three tables: Name from the detail, CompanyName from the
            // form, Conclusion from the jewellery row.
            DataRow report = TJewellery.GetDataTable(form.FormNo).Rows.Cast<DataRow>().Single();
            Assert.Equal("翡翠手镯", report["Name"]);
            Assert.Equal("珠宝公司", report["CompanyName"]);
            Assert.Equal("天然翡翠", report["Conclusion"]);

            // updateFinish moves the form to state "完检". The filter picks this form out of any
            // others received today under that state.
            Assert.True(form.updateFinish());
            Assert.Equal(form.ID, new TStoneForm().GetList(DateTime.Today, DateTime.Today, "宝石", "完检").Single(f => f.FormNo == form.FormNo).ID);
            // Deleted child first: jewellery, then detail, then form; && stops at the first
            // failure.
            Assert.True(jewel.Delete() && detail.Delete() && form.Delete());
            Assert.Null(new TStoneDetail().GetItem(form.FormNo, 1));
        }

        [Fact]
        public void SpotCheckTableAdapterInsertsAndUpdatesTheWholeRow()
        {
            TSpotcheckTableAdapter adapter = new TSpotcheckTableAdapter();
            DateTime sampled = new DateTime(2024, 6, 3, 10, 0, 0);
            // Values are positional in column order. The true argument is the IsPass column, which
            // TSpotcheck reads back as the string "True". Insert returns the number of rows
            // written.
            Assert.Equal(1, adapter.Insert("CJ" + tag, "国抽", "监督抽查", "受检企业", "王总", "东莞", "刘工", null, null, "523000", "0769-1", null,
                "生产企业", null, null, null, null, null, null, null, null, null, null, "插座", "10A", "2024-05", "公牛", "合格品", 5m, "20只",
                null, null, null, "GB 2099.1", null, "完好", "仓库", true, null, null, null, "质检院", null, null, null, null, null, null, null,
                sampled, "", Unsigned, Unsigned, "在检", "电器组", "", Unsigned, "", Unsigned, "", Unsigned, null, null, false, Unsigned, null, null));
            TSpotcheck row = TSpotcheck.GetItem("CJ" + tag);
            Assert.Equal("True", row.IsPass);
            Assert.Equal(5m, row.Quantity);

            // Arguments come in two blocks. The first holds the new values (IsPass false,
            // Conclusion "不合格") and ends with the row ID. The second repeats the values as
            // inserted and ends with the ID again. Exactly one row must change.
            int changed = adapter.Update("CJ" + tag, "国抽", "监督抽查", "受检企业", "王总", "东莞", "刘工", null, null, "523000", "0769-1", null,
                "生产企业", null, null, null, null, null, null, null, null, null, null, "插座", "10A", "2024-05", "公牛", "合格品", 5m, "20只",
                null, null, null, "GB 2099.1", null, "完好", "仓库", false, null, null, null, "质检院", null, null, null, null, null, null, null,
                sampled, "", Unsigned, Unsigned, "在检", "电器组", "", Unsigned, "", Unsigned, "", Unsigned, null, "不合格", false, Unsigned, null, null,
                row.ID, "CJ" + tag, "国抽", "监督抽查", "受检企业", "王总", "东莞", "刘工", null, null, "523000", "0769-1", null,
                "生产企业", null, null, null, null, null, null, null, null, null, null, "插座", "10A", "2024-05", "公牛", "合格品", 5m, "20只",
                null, null, null, "GB 2099.1", null, "完好", "仓库", true, null, null, null, "质检院", null, null, null, null, null, null, null,
                sampled, "", Unsigned, Unsigned, "在检", "电器组", "", Unsigned, "", Unsigned, "", Unsigned, null, null, false, Unsigned, null, null, row.ID);
            Assert.Equal(1, changed);
            row = TSpotcheck.GetItem(row.ID);
            Assert.Equal("False", row.IsPass);
            Assert.Equal("不合格", row.Conclusion);
        }

        /// <summary>The result page as the tester sees it in Excel.</summary>
        private class ResultPage : CExcel
        {
            /// <summary>
            /// Exposes CExcel's protected _ws so the test can read and write cells of the open
            /// worksheet directly.
            /// </summary>
            public Worksheet Sheet
            {
                get { return _ws; }
            }
        }

        /// <summary>
        /// Each setting maps one column of the spot-check view to a sheet cell at (row, 2).
        /// FListOrder uses the same row number, so GetList returns settings in row order. For
        /// example, CompanyName at row 3 is expected in cell [3, 2].
        /// </summary>
        private void NewSetting(string column, string type, int row)
        {
            Assert.True(new TSettingQT
            {
                FSettingName = "抽检" + tag, FColName = column, FDataType = type, FHeardText = column, FListOrder = row, FIsVisual = true,
                FWidth = 80, FTableNum = 1, FRow = row, FCol = 2
            }.Insert());
        }

        [Fact]
        public void ExcelResultPageIsFilledFromTheSpotCheckAndSavedBackIntoIt()
        {
            TSpotcheck check = NewSpotcheck();
            NewSetting("No", "String", 2);
            NewSetting("CompanyName", "String", 3);
            NewSetting("Conclusion", "String", 4);
            NewSetting("SamplingDate", "DateTime", 5);
            NewSetting("Quantity", "Decimal", 6);
            using (TestFolder folder = new TestFolder())
            {
                ResultPage page = new ResultPage();
                // The five settings come back in row order 2 to 6, matching the order they were
                // created.
                page._setlst = new TSettingQT().GetList("抽检" + tag);
                Assert.Equal(new[] { "No", "CompanyName", "Conclusion", "SamplingDate", "Quantity" }, page._setlst.Select(s => s.FColName));
                // The source row comes from the view by form number, which lists this new,
                // unsigned spot check.
                page.row = Cvw4JYFinished.GetDataTableByFormNo(check.No).Rows[0];
                // CreateResultFile writes the mapped values into a new workbook. CheckFile is
                // expected to return 0 for that file before Open loads it for editing.
                Assert.True(page.CreateResultFile(folder["抽检结果.xls"]));
                Assert.Equal(0, page.CheckFile(folder["抽检结果.xls"]));
                Assert.True(page.Open(folder["抽检结果.xls"], false));
                Assert.Equal("受检企业" + tag, ((Range)page.Sheet.Cells[3, 2]).Text);
                // The header carries Pages = 3, so the page count afterwards is at least that.
                Assert.True(page.InsertCertHeader(new TCertDetail { CertNo = "C" + tag, CertType = "测试报告", RecordNo = "R1", Pages = 3 }, true));
                Assert.True(page.GetPages() >= 3);

                // Cells are edited as a tester would. Close(true) saves, and the read-back shows
                // the text, date and decimal cells parsed into the spot check. The form-number
                // cell is changed too, but No keeps its value.
                page.Sheet.Cells[4, 2] = "符合标准要求";
                page.Sheet.Cells[5, 2] = "2024-06-03";
                page.Sheet.Cells[6, 2] = "3";
                page.Sheet.Cells[2, 2] = "改号";
                page.Close(true);
            }
            TSpotcheck read = TSpotcheck.GetItem(check.ID);
            Assert.Equal("符合标准要求", read.Conclusion);
            Assert.Equal(new DateTime(2024, 6, 3), read.SamplingDate);
            Assert.Equal(3m, read.Quantity);
            Assert.Equal(check.No, read.No);

            // Deleting by setting name alone removes all five rows of this setting.
            Assert.True(new TSettingQT { FSettingName = "抽检" + tag }.Delete());
            Assert.Empty(new TSettingQT().GetList("抽检" + tag));
        }
    }
}
