/*
 * Stops the running executables listed in appver.xml, moves each file from the update folder over
 * its copy in the working directory, then starts Platform.Program.Start.exe. All paths resolve
 * against the current working directory, not the executable's folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Platform.Consoles.AppRestarter
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            try
            {
                string name_self = Assembly.GetExecutingAssembly().GetName().Name;

                if (File.Exists("appver.xml"))
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml("appver.xml");

                    // Picks .exe rows from the first table but skips this program's own name, so
                    // it never kills itself; quotes are doubled for the filter expression.
                    foreach (DataRow dr in ds.Tables[0].Select("filename like '%.exe' and filename <> '" + name_self.Replace("'", "''") + ".exe'"))
                    {
                        string name = dr["filename"].ToString();
                        // Drops the ".exe" suffix, since GetProcessesByName expects a bare name,
                        // e.g. "Platform.Program.Start.exe" becomes "Platform.Program.Start".
                        name = name.Substring(0, name.Length - 4);
                        Process[] pList = Process.GetProcessesByName(name);
                        if (pList.Length > 0)
                        {
                            foreach (Process p in pList)
                            {
                                p.Kill();
                                // Waiting on its own process never completes early, so this pauses
                                // two seconds after each kill.
                                Process.GetCurrentProcess().WaitForExit(2000);
                            }
                        }
                    }
                    ds.Dispose();
                }
                if (Directory.Exists(".\\update"))
                {
                    foreach (string sourceFile in Directory.GetFiles(".\\update"))
                    {
                        FileInfo fi = new FileInfo(sourceFile);
                        File.Copy(".\\update\\" + fi.Name, ".\\" + fi.Name, true);
                        // Deleting after copying empties the folder, so a later run does not copy
                        // the file again.
                        File.Delete(".\\update\\" + fi.Name);
                    }

                    if (File.Exists(".\\Platform.Program.LiveUpdate.exe.update"))
                    {
                        File.Copy(".\\Platform.Program.LiveUpdate.exe.update", ".\\Platform.Program.LiveUpdate.exe", true);
                        File.Delete(".\\Platform.Program.LiveUpdate.exe.update");
                    }
                }

                Process.Start("Platform.Program.Start.exe");
            }
            catch (Exception ex)
            {
                // Any exception skips the remaining steps, including the restart.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
