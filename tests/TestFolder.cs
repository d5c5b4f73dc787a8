using System;
using System.Diagnostics;
using System.IO;

// The tests share the program folder's log files and the database: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>
    /// A scratch folder per test, and the programs of the root bin/ folder started in it under Mono.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        public static readonly string ProgramFolder = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin"));

        public readonly string Path;

        public TestFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "enterprise-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string this[string name]
        {
            get { return System.IO.Path.Combine(Path, name); }
        }

        public string Write(string name, string text)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(this[name]));
            File.WriteAllText(this[name], text);
            return this[name];
        }

        /// <summary>Runs a program of bin/ with this folder as working directory and returns what it printed.</summary>
        public string Run(string exe, string args = "")
        {
            var psi = new ProcessStartInfo("mono", "\"" + System.IO.Path.Combine(ProgramFolder, exe) + "\" " + args)
            {
                WorkingDirectory = Path,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }
}
