/*
 * Runs the update downloaders and the splash-then-updater start chain against a test update source
 * on loopback. The constructor fills a source folder, writes its file list and starts the HTTP and
 * FTP servers through the update-servers script. Dispose stops the servers and removes both
 * folders, so each test gets its own servers, ports and folders. The tests drive the downloaders
 * the way the settings dialog does: Connect saves liveupdate.config into the current folder, which
 * InFolder points at the folder under test. The start-chain test launches the splash under mono
 * and watches /proc until the updater has gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Platform.Program.LiveUpdate.Objects;
using Platform.Version;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The start chain (025 splash, 023 updater) against an update source on loopback: a folder served as it is
    /// (file://), by python's http.server and by pyftpdlib (scripts/update-servers, on free ports). The programs run
    /// in a folder that links the files of bin/, without the main program, so the chain ends where it would start it.
    /// </summary>
    public class StartChainTests : IDisposable
    {
        /// <summary>
        /// Holds the files served as the update source; its updatever.xml is the list each download
        /// is compared with.
        /// </summary>
        private readonly TestFolder source = new TestFolder();
        /// <summary>
        /// Passed to the server script as STATE_DIR for every verb, so the stop call in Dispose
        /// runs before this folder is removed.
        /// </summary>
        private readonly TestFolder state = new TestFolder();
        /// <summary>
        /// Each port comes from FreePort at construction: free when probed, then handed to the
        /// script through UPDATE_HTTP_PORT and UPDATE_FTP_PORT.
        /// </summary>
        private readonly int http = FreePort(), ftp = FreePort();

        public StartChainTests()
        {
            source.Write("New.config", "<configuration>新版本</configuration>");
            source.Write("New.Second.config", "<configuration />");
            // The list is written after both files so that it names them; the start-chain test
            // then expects both to arrive in the program folder.
            VerChecker.CreateFileList(source.Path, "updatever.xml");
            // Started last, once the folder and its list are complete.
            Servers("start", source.Path);
        }

        public void Dispose()
        {
            // Stops the servers before the folders are deleted.
            Servers("stop");
            source.Dispose();
            state.Dispose();
        }

        [Fact]
        public void DownloadersFetchFromFolderHttpAndFtp()
        {
            using (var local = new TestFolder())
            {
                InFolder(local.Path, () =>
                {
                    Assert.True(Fetch(new FileDownloader(), 0, new Uri(source.Path).AbsoluteUri, local["file"]), "file");
                    Assert.True(Fetch(new HttpDownloader(), 1, "http://127.0.0.1:" + http, local["http"]), "http");
                    Assert.True(Fetch(new FtpDownloader(), 2, "ftp://127.0.0.1:" + ftp, local["ftp"], "update", "update"), "ftp");

                    // The FTP server takes update/update, so any other password must fail the
                    // connection test.
                    Assert.False(Connect(new FtpDownloader(), 2, "ftp://127.0.0.1:" + ftp, "update", "wrong"));
                    // A fresh FreePort has nothing listening on it, so the HTTP connection test
                    // must fail.
                    Assert.False(Connect(new HttpDownloader(), 1, "http://127.0.0.1:" + FreePort()));
                    // An empty address box reports a failed connection instead of throwing out of the settings dialog.
                    Assert.False(Connect(new HttpDownloader(), 1, ""));
                });
            }
        }

        [Fact]
        public void SplashAppliesWaitingFilesAndUpdaterUpdatesFromSource()
        {
            using (var program = ProgramFolder())
            {
                // A file already waiting in update/ must end up in the program folder and leave
                // update/ empty, as the asserts below check.
                program.Write(Path.Combine("update", "Waiting.config"), "<configuration />");
                // A null loader only saves the settings: liveupdate.config in the program folder
                // now points the updater at the HTTP server.
                InFolder(program.Path, () => Connect(null, 1, "http://127.0.0.1:" + http));

                int splash;
                using (Process p = Process.Start(new ProcessStartInfo("mono", "Platform.Program.Start.exe") { WorkingDirectory = program.Path, UseShellExecute = false }))
                {
                    splash = p.Id;
                    // The updater ends the splash that started it.
                    Assert.True(p.WaitForExit(60000));
                }
                // /proc cmdline ends each argument with NUL, so the trailing \0 makes splash id 12
                // match the argument -e:12 but not -e:123.
                Assert.True(WaitFor(() => !Running("-e:" + splash + "\0"), 90), "updater still running");

                Assert.True(File.Exists(program["Waiting.config"]));
                // The new content, with its non-ASCII text, must read back exactly as it is in the
                // source.
                Assert.Equal("<configuration>新版本</configuration>", File.ReadAllText(program["New.config"]));
                Assert.True(File.Exists(program["New.Second.config"]));
                Assert.Empty(Directory.GetFiles(program["update"]));
                // The program's appver.xml must now list the new file.
                Assert.Contains("<FileName>New.config</FileName>", File.ReadAllText(program["appver.xml"]));
            }
        }

        /// <summary>Saves the source as the settings dialog does (liveupdate.config in the working folder) and tests it.</summary>
        private static bool Connect(Downloader loader, int type, string uri, string user = "", string pwd = "")
        {
            UpdateConfig.Default.DownloadType = type;
            UpdateConfig.Default.ServerURI = uri;
            UpdateConfig.Default.UserID = user;
            UpdateConfig.Default.Pwd = pwd;
            UpdateConfig.Default.SaveSettings();
            // With a null loader nothing is tested, and the saved settings alone count as success.
            return loader == null || loader.TestConnect();
        }

        private bool Fetch(Downloader loader, int type, string uri, string folder, string user = "", string pwd = "")
        {
            bool finished = false;
            // Subscribed before Download; the result counts only if EndDownload has been raised
            // with true by the time Download returns.
            loader.EndDownload += f => finished = f;
            if (!Connect(loader, type, uri, user, pwd))
                return false;
            // Uses the URI as saved in the settings rather than the argument.
            loader.Download(UpdateConfig.Default.ServerURI, "updatever.xml", folder);
            // Success also needs the downloaded list to match the source's list as text.
            return finished && File.ReadAllText(Path.Combine(folder, "updatever.xml")) == File.ReadAllText(source["updatever.xml"]);
        }

        /// <summary>A program folder linking the programs, libraries and client config of bin/, without the main program.</summary>
        private static TestFolder ProgramFolder()
        {
            var dir = new TestFolder();
            // bash -c gives the program folder as $0 and the new folder as $1; Main.exe is linked
            // by the glob and then removed.
            Shell("ln -s \"$0\"/*.exe \"$0\"/*.dll \"$0\"/*.exe.config \"$0\"/PlatformConfig.dat \"$1\" && rm -f \"$1\"/Platform.Program.Main.exe", TestFolder.ProgramFolder, dir.Path);
            return dir;
        }

        private void Servers(string verb, string folder = "")
        {
            // The script lives in scripts/ beside the program folder; the verb and the folder are
            // its two arguments, and the folder is empty on stop.
            var psi = new ProcessStartInfo("bash", "\"" + Path.Combine(TestFolder.ProgramFolder, "..", "scripts", "update-servers") + "\" " + verb + " \"" + folder + "\"") { UseShellExecute = false };
            psi.EnvironmentVariables["STATE_DIR"] = state.Path;
            psi.EnvironmentVariables["UPDATE_HTTP_PORT"] = http.ToString();
            psi.EnvironmentVariables["UPDATE_FTP_PORT"] = ftp.ToString();
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        private static void Shell(string script, params string[] args)
        {
            // The script is wrapped in single quotes, so it must contain none itself; each
            // argument is double-quoted.
            using (Process p = Process.Start(new ProcessStartInfo("bash", "-c '" + script + "' " + string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>The updater uses relative paths (liveupdate.config): run the step in that folder.</summary>
        private static void InFolder(string folder, Action step)
        {
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            // The current folder is process-wide, so it is restored even when the step throws.
            try { step(); }
            finally { Environment.CurrentDirectory = cwd; }
        }

        private static bool Running(string argument)
        {
            return Directory.GetDirectories("/proc").Any(d =>
            {
                // Entries that are not processes, or processes that end while being read, throw
                // and count as no match.
                try { return File.ReadAllText(Path.Combine(d, "cmdline")).Contains(argument); }
                catch (Exception) { return false; }
            });
        }

        private static bool WaitFor(Func<bool> done, int seconds)
        {
            // Polls every 250 ms, seconds × 4 times: 90 seconds gives up to 360 polls.
            for (int i = 0; i < seconds * 4 && !done(); i++)
                System.Threading.Thread.Sleep(250);
            // Checked once more so the answer reflects the state after the last sleep.
            return done();
        }

        internal static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port; the listener is stopped at once so
            // the servers can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
