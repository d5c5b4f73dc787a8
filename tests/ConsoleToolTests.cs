/*
 * Runs console programs from the program folder inside a disposable TestFolder and checks the
 * files they leave behind. FolderOfFiles stages the same inputs for each lister test: one real
 * assembly, a config, a .dll that is not an assembly, and two files the manifest should leave out.
 * The lister tests read the written XML back through DsAppVer. The restarter test stages an update
 * subfolder and a pending updater file, and checks that both end up in place after the run.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Platform.Version.DataSet;
using Xunit;

namespace Enterprise.Tests
{
    public class ConsoleToolTests
    {
        /// <summary>
        /// Each caller owns the returned folder and disposes it with a using block.
        /// </summary>
        private static TestFolder FolderOfFiles()
        {
            var dir = new TestFolder();
            File.Copy(Path.Combine(TestFolder.ProgramFolder, "Platform.Global.dll"), dir["Platform.Global.dll"]);
            dir.Write("Client.exe.config", "<configuration />");
            dir.Write("native.dll", "not an assembly");
            dir.Write("readme.txt", "left out");
            dir.Write("App.vshost.exe", "left out");
            return dir;
        }

        [Fact]
        public void VersionListerWritesManifestOfProgramFiles()
        {
            using (var dir = FolderOfFiles())
            {
                string output = dir.Run("Platform.Consoles.VersionLister.exe", "-f:appver.xml");

                Assert.Contains("Done!", output);
                var ds = new DsAppVer();
                ds.ReadXml(dir["appver.xml"]);
                // Ordinal sorting keeps the expected order independent of culture. The list shows
                // that .txt and .vshost.exe files are dropped, while a .config and a .dll that is
                // not an assembly are kept.
                Assert.Equal(new[] { "Client.exe.config", "Platform.Global.dll", "native.dll" }, ds.AppVer.Select(r => r.FileName).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal("1.0.0.0", ds.AppVer.Single(r => r.FileName == "Platform.Global.dll").FileVersion);
                // The untyped indexer turns a DBNull version into an empty string, so this accepts
                // a non-assembly having no version at all.
                Assert.Equal("", ds.AppVer.Single(r => r.FileName == "native.dll")["FileVersion"].ToString());
            }
        }

        [Fact]
        public void TorvodexListerHashesWithMd5()
        {
            using (var dir = FolderOfFiles())
            {
                dir.Run("TORVODEX.Consoles.VersionLister.exe", "-f:list.xml");

                var ds = new DsAppVer();
                ds.ReadXml(dir["list.xml"]);
                // The expected hash is uppercase hex with no separators: BitConverter writes bytes
                // as "0A-1B", and removing the dashes gives "0A1B".
                string md5 = BitConverter.ToString(MD5.Create().ComputeHash(File.ReadAllBytes(dir["native.dll"]))).Replace("-", "");
                Assert.Equal(md5, ds.AppVer.Single(r => r.FileName == "native.dll").HashCode);
            }
        }

        [Fact]
        public void ListerRefusesOtherArguments()
        {
            using (var dir = FolderOfFiles())
            {
                // Without the "-f:" prefix the argument is rejected, the usage text is printed and
                // no manifest file is created.
                Assert.Contains("use arg [-f:filename]", dir.Run("Platform.Consoles.VersionLister.exe", "appver.xml"));
                Assert.False(File.Exists(dir["appver.xml"]));
            }
        }

        [Fact]
        public void RestarterCopiesUpdateAndSwapsUpdater()
        {
            using (var dir = new TestFolder())
            {
                // The manifest lists only NotRunning.exe, and no file of that name exists in the
                // folder.
                dir.Write("appver.xml", "<DsAppVer xmlns=\"http://tempuri.org/DsAppVer.xsd\"><AppVer><FileName>NotRunning.exe</FileName></AppVer></DsAppVer>");
                dir.Write("a.dll", "old");
                dir.Write(Path.Combine("update", "a.dll"), "new");
                dir.Write(Path.Combine("update", "b.config"), "added");
                dir.Write("Platform.Program.LiveUpdate.exe", "old updater");
                dir.Write("Platform.Program.LiveUpdate.exe.update", "new updater");

                // Runs with no arguments, so everything comes from the files staged above.
                string output = dir.Run("Platform.Consoles.AppRestarter.exe");

                Assert.Equal("new", File.ReadAllText(dir["a.dll"]));
                Assert.Equal("added", File.ReadAllText(dir["b.config"]));
                // The update directory itself remains, but it must hold no files.
                Assert.Empty(Directory.GetFiles(dir["update"]));
                Assert.Equal("new updater", File.ReadAllText(dir["Platform.Program.LiveUpdate.exe"]));
                Assert.False(File.Exists(dir["Platform.Program.LiveUpdate.exe.update"]));
                // Platform.Program.Start.exe is not in this folder, so starting it fails with a message.
                Assert.NotEqual("", output.Trim());
            }
        }
    }
}
