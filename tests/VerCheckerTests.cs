/*
 * Checks VerChecker's manifests: comparing a local and an update DsAppVer to get the files to
 * fetch, merging those rows back into the local manifest, building a manifest from a folder's
 * files, and handling an unreadable manifest. Each test works in its own TestFolder, writing the
 * XML files there and reading them back into DsAppVer.
 */
using System.IO;
using System.Linq;
using Platform.Version;
using Platform.Version.DataSet;
using Xunit;

namespace Enterprise.Tests
{
    public class VerCheckerTests
    {
        [Fact]
        public void DifferingManifestsGiveFilesToUpdateAndMergeIntoLocal()
        {
            using (var dir = new TestFolder())
            {
                var local = new DsAppVer();
                // Each row covers one rule. Same.dll differs only in time and hash, Changed.dll
                // and Older.dll differ in version, the two configs have no version and differ in
                // time, and New.dll is missing locally.
                local.AppVer.AddAppVerRow("Same.dll", "1.0.0.0", "2024-01-01 08:00:00", "A");
                local.AppVer.AddAppVerRow("Changed.dll", "1.0.0.0", "2024-01-01 08:00:00", "B");
                local.AppVer.AddAppVerRow("Older.dll", "2.0.0.0", "2024-01-01 08:00:00", "C");
                local.AppVer.AddAppVerRow("Client.exe.config", "", "2024-01-01 08:00:00", "D");
                local.AppVer.AddAppVerRow("Kept.config", "", "2024-01-01 08:00:00", "E");
                local.WriteXml(dir["appver.xml"]);
                var update = new DsAppVer();
                update.AppVer.AddAppVerRow("Same.dll", "1.0.0.0", "2025-06-01 08:00:00", "A2");
                update.AppVer.AddAppVerRow("Changed.dll", "1.1.0.0", "2024-01-01 08:00:00", "B2");
                update.AppVer.AddAppVerRow("Older.dll", "1.9.0.0", "2024-01-01 08:00:00", "C2");
                update.AppVer.AddAppVerRow("Client.exe.config", "", "2025-06-01 08:00:00", "D2");
                update.AppVer.AddAppVerRow("Kept.config", "", "2023-01-01 08:00:00", "E2");
                update.AppVer.AddAppVerRow("New.dll", "1.0.0.0", "2024-01-01 08:00:00", "F2");
                update.WriteXml(dir["updatever.xml"]);

                DsAppVer need = new VerChecker(dir["appver.xml"], dir["updatever.xml"]).GetNeedUpdateFiles();

                // Any version change counts, even a downgrade as Older.dll shows, while a newer
                // time alone does not list a versioned file. A file without a version is listed
                // when the update's time is later, so Kept.config is left out.
                Assert.Equal(new[] { "Changed.dll", "Older.dll", "Client.exe.config", "New.dll" }, need.AppVer.Select(r => r.FileName));
                // Reading the update manifest consumes it: the file is deleted.
                Assert.False(File.Exists(dir["updatever.xml"]));

                // The four listed rows are merged into appver.xml. Existing rows take the update's
                // values, New.dll is added to give 6 rows, and Kept.config keeps its old hash.
                VerChecker.UpdateFileList(dir.Path, "appver.xml", need);

                var merged = new DsAppVer();
                merged.ReadXml(dir["appver.xml"]);
                Assert.Equal(6, merged.AppVer.Count);
                Assert.Equal("1.1.0.0", merged.AppVer.Single(r => r.FileName == "Changed.dll").FileVersion);
                Assert.Equal("D2", merged.AppVer.Single(r => r.FileName == "Client.exe.config").HashCode);
                Assert.Equal("E", merged.AppVer.Single(r => r.FileName == "Kept.config").HashCode);
                Assert.Equal("F2", merged.AppVer.Single(r => r.FileName == "New.dll").HashCode);
            }
        }

        [Fact]
        public void CheckFileListWritesManifestIntoTheProgramFolder()
        {
            using (var dir = new TestFolder())
            {
                // A real assembly supplies a file version, while the config file has none.
                File.Copy(Path.Combine(TestFolder.ProgramFolder, "Platform.Global.dll"), dir["Platform.Global.dll"]);
                dir.Write("Client.exe.config", "<configuration />");

                VerChecker.CheckFileList(dir.Path, "appver.xml");

                var ds = new DsAppVer();
                ds.ReadXml(dir["appver.xml"]);
                var dll = ds.AppVer.Single(r => r.FileName == "Platform.Global.dll");
                Assert.Equal("1.0.0.0", dll.FileVersion);
                // The assembly's row carries a 32-character hash, and the config's FileVersion
                // column is left null rather than empty.
                Assert.Equal(32, dll.HashCode.Length);
                Assert.True(ds.AppVer.Single(r => r.FileName == "Client.exe.config").IsNull("FileVersion"));

                // An existing manifest is kept as it is.
                dir.Write("New.dll", "x");
                VerChecker.CheckFileList(dir.Path, "appver.xml");
                ds = new DsAppVer();
                ds.ReadXml(dir["appver.xml"]);
                // Because a manifest already exists, the second call does not add New.dll and the
                // count stays at 2.
                Assert.Equal(2, ds.AppVer.Count);
            }
        }

        [Fact]
        public void UnreadableManifestIsLoggedAndGivesNothing()
        {
            using (var dir = new TestFolder())
            {
                // The local manifest is cut off mid-tag so that reading it fails; the update
                // manifest is valid but empty.
                dir.Write("appver.xml", "<DsAppVer");
                dir.Write("updatever.xml", "<DsAppVer xmlns=\"http://tempuri.org/DsAppVer.xsd\" />");
                string log = Platform.Global.Software.FileName.File_Error;
                // The error log may not exist yet, so its size before the call defaults to 0.
                long before = File.Exists(log) ? new FileInfo(log).Length : 0;

                DsAppVer need = new VerChecker(dir["appver.xml"], dir["updatever.xml"]).GetNeedUpdateFiles();

                // On a read failure nothing is returned, the update manifest is left in place, and
                // the error is appended to the log.
                Assert.Equal(0, need.AppVer.Count);
                Assert.True(File.Exists(dir["updatever.xml"]));
                Assert.True(new FileInfo(log).Length > before);
            }
        }
    }
}
