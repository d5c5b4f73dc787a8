/*
 * Builds and compares XML manifests of the .exe, .dll and .config files in a directory, held in a
 * DsAppVer dataset. CreateFileDataSet scans a folder and records each file's name, last-write
 * time, assembly version and MD5 hash. CheckFileList and CreateFileList write that scan to a
 * manifest file. A VerChecker instance reads a local and an update manifest, and
 * GetNeedUpdateFiles returns the update rows that are new or changed; UpdateFileList can then
 * merge such rows into the local manifest. Exceptions inside the try blocks go to an error log
 * instead of propagating.
 */
using Platform.Global;
using Platform.Version.DataSet;
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using System.Data;

namespace Platform.Version
{
    public class VerChecker
    {
        #region 属性
        DsAppVer _appver;

        public DsAppVer AppVer
        {
            get { return _appver; }
        }


        DsAppVer _updatever;
        public DsAppVer UpdateVer
        {
            get { return _updatever; }
        }

        string _avfile, _uvfile;

        #endregion

        /// <summary>
        /// Only stores the paths and empty datasets; neither manifest is read until
        /// GetNeedUpdateFiles runs.
        /// </summary>
        public VerChecker(string appverFile, string updateverFile)
        {
            _avfile = appverFile;
            _uvfile = updateverFile;
            _appver = new DsAppVer();
            _updatever = new DsAppVer();
        }

        /// <summary>
        /// 比较文件列表，获得需要更新的文件列表
        /// </summary>
        public DsAppVer GetNeedUpdateFiles()
        {
            // Returned even when reading fails, so callers may get an empty or partial list.
            DsAppVer resFile = new DsAppVer();
            try
            {
                _appver.ReadXml(_avfile);
                _updatever.ReadXml(_uvfile);
                foreach (DataRow drUpdate in _updatever.AppVer.Rows)
                {
                    // Doubling single quotes escapes the name for DataTable.Select filter syntax,
                    // so O'Neil.dll becomes 'O''Neil.dll'.
                    DataRow[] drApp = _appver.AppVer.Select("FileName = '" + drUpdate["FileName"].ToString().Replace("'", "''") + "'");
                    if (drApp.Length > 0)//已存在相同文件
                    {
                        // A non-empty local version means the two versions are compared; an empty
                        // one (config files, or assemblies that failed to load) falls back to
                        // comparing CreateTime.
                        if (!string.IsNullOrEmpty(drApp[0]["FileVersion"].ToString()))//若为DLL或EXE比较版本号
                        {
                            if (!drUpdate["FileVersion"].ToString().Equals(drApp[0]["FileVersion"].ToString(), StringComparison.CurrentCultureIgnoreCase))//不相同，需要更新
                            {
                                AppVerTableAddRow(resFile, drUpdate);
                            }
                        }
                        else if (Convert.ToDateTime(drUpdate["CreateTime"].ToString()) > Convert.ToDateTime(drApp[0]["CreateTime"].ToString()))
                        {
                            // Reached only when the update time parses strictly later than the
                            // local one; equal or earlier times are skipped.
                            AppVerTableAddRow(resFile, drUpdate);
                        }
                    }
                    else//不存在，需要更新
                    {
                        AppVerTableAddRow(resFile, drUpdate);
                    }
                }
                // The update manifest is deleted only after the whole loop finishes; if an
                // exception occurs earlier, the file remains.
                File.Delete(_uvfile);
            }
            catch (Exception ex)
            {
                SaveLog(ex.Message);
            }
            return resFile;
        }

        private void AppVerTableAddRow(DsAppVer ds, DataRow dr)
        {
            // Columns are copied by index 0 to 3, so the positional column order must match the
            // parameter order of AddAppVerRow.
            ds.AppVer.AddAppVerRow(dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString());
        }

        public static void CheckFileList(string path, string filename)
        {
            // An existing manifest is kept as is and not refreshed.
            if (File.Exists(path + "\\" + filename))
                return;
            CreateFileList(path, filename);
        }

        public static void CreateFileList(string path, string filename)
        {
            try
            {
                DsAppVer ds = CreateFileDataSet(path);
                ds.WriteXml(Path.Combine(path, filename));
            }
            catch (Exception ex)
            {
                SaveLog(ex.Message);
            }
        }

        /// <summary>
        /// Merges updateList into the manifest on disk, matching rows by FileName and overwriting
        /// all four fields.
        /// </summary>
        public static void UpdateFileList(string path, string fileName, DsAppVer updateList)
        {
            DsAppVer ds = new DsAppVer();
            try
            {
                string fpath = Path.Combine(path, fileName);
                ds.ReadXml(fpath);
                foreach (DsAppVer.AppVerRow dr in updateList.AppVer)
                {
                    // SingleOrDefault throws if the manifest holds the same name twice; the error
                    // is logged and nothing is written.
                    DsAppVer.AppVerRow drr = ds.AppVer.SingleOrDefault(p => p.FileName==dr.FileName);
                    if (drr == null)
                    {
                        drr = ds.AppVer.NewAppVerRow();
                        drr.CreateTime = dr.CreateTime;
                        drr.FileName = dr.FileName;
                        drr.FileVersion = dr.FileVersion;
                        drr.HashCode = dr.HashCode;
                        ds.AppVer.AddAppVerRow(drr);
                    }
                    else
                    {
                        drr.CreateTime = dr.CreateTime;
                        drr.FileName = dr.FileName;
                        drr.FileVersion = dr.FileVersion;
                        drr.HashCode = dr.HashCode;
                    }
                }
                // The file is rewritten only when every row merged without error.
                ds.WriteXml(fpath);
            }
            catch (Exception ex)
            {
                SaveLog(ex.Message);
            }
        }

        public static DsAppVer CreateFileDataSet(string path)
        {
            DsAppVer ds = new DsAppVer();
            // One MD5 instance is reused for every file.
            MD5 md5 = MD5.Create();
            try
            {
                string[] files = Directory.GetFiles(path);
                foreach (string file in files)
                {
                    FileInfo fi = new FileInfo(file);
                    // The extension check is case-sensitive, so a file ending in .DLL is not
                    // listed.
                    if (fi.Extension == ".exe" || fi.Extension == ".dll" || fi.Extension == ".config")
                    {
                        if (fi.Name.Contains("vshost"))
                        {
                            continue;
                        }
                        DsAppVer.AppVerRow dr = ds.AppVer.NewAppVerRow();
                        dr.FileName = fi.Name;
                        // Seconds precision; GetNeedUpdateFiles parses this text back with
                        // Convert.ToDateTime.
                        dr.CreateTime = fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
                        if (fi.Extension != ".config")
                        {
                            try
                            {
                                // LoadFrom loads the file into the running process; a file that is
                                // not an assembly throws and gets an empty version.
                                Assembly assembly = Assembly.LoadFrom(file);
                                dr.FileVersion = assembly.GetName().Version.ToString();
                            }
                            catch
                            {
                                dr.FileVersion = "";
                            }
                        }
                        using (FileStream fs = File.OpenRead(Path.Combine(path, fi.Name)))
                        {
                            // Produces the hash as uppercase hex without dashes, 32 characters.
                            dr.HashCode = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "");
                            fs.Close();
                        }
                        ds.AppVer.AddAppVerRow(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // An error mid-scan returns the rows gathered so far.
                SaveLog(ex.Message);
            }
            return ds;
        }

        private static void SaveLog(string msg)
        {
            try
            {
                // Appends a timestamped line to the error file; any failure while logging is
                // silently ignored.
                TextWriter tw = File.AppendText(Platform.Global.Software.FileName.File_Error);
                tw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss\t") + msg.Trim());
                tw.Flush();
                tw.Close();
                tw.Dispose();
            }
            catch
            { }
        }
    }
}
