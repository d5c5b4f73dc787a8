/*
 * Maps the SoftIcon table: rows with a database-generated int ID, a TypeID group, raw image bytes
 * in Icon, two names and a ListOrder. It turns those bytes into System.Drawing Image or Icon
 * objects. Lookups, insert, update and delete each open and dispose a dcPublicDataContext. Errors
 * are logged to the XML event log and become null, 0 or false. The picture helpers GetPic,
 * ClearPic and SavePic skip the context and read or write the Icon column through Platform.Data
 * helpers keyed by this object's ID, so they need a row that already exists. A SoftIcon already
 * loaded in memory does not see those writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Platform;
using Platform.Common;
using Platform.EventLog;

namespace Platform.LinQData.PublicData
{
    /// <summary>
    /// 软件图标表信息
    /// </summary>
    [Table(Name = "dbo.SoftIcon")]
    public class SoftIcon : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args reused for every PropertyChanging event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _TypeID;

        private System.Data.Linq.Binary _Icon;

        private string _IconEnName;

        private string _IconName;

        private int _ListOrder;

        /// <summary>
        /// 通过ID获取软件图标
        /// </summary>
        /// <param name="id"></param>
        /// <returns>SoftIcon</returns>
        public static SoftIcon GetSoftIcon(int id)
        {
            // ID is the identity primary key, so at most one row matches. Not found and query
            // failure both return null.
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    SoftIcon item = dc.SoftIcon.FirstOrDefault(p => p.ID == id);
                    if (item == null) return null;
                    return item;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SoftIcon.GetIcon");
                return null;
            }
        }
        public static SoftIcon GetSoftIcon(string ename)
        {
            // Matches on IconEnName, which is not a key. If several rows share the name,
            // FirstOrDefault returns one of them, with no ordering set.
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    SoftIcon item = dc.SoftIcon.FirstOrDefault(p => p.IconEnName == ename);
                    if (item == null) return null;
                    return item;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SoftIcon.GetIcon");
                return null;
            }
        }
        public static Icon GetIcon(Binary b)
        {
            // Decodes the stored bytes as a bitmap, turns it into a native icon handle with
            // GetHicon, and wraps the handle in an Icon. FromHandle does not own the handle, so a
            // Clone is returned instead. That lets the temporary wrapper be disposed and the
            // handle freed in finally while the caller keeps a usable Icon.
            System.IO.MemoryStream strm = new System.IO.MemoryStream(b.ToArray());
            using (Bitmap bmp = (Bitmap)System.Drawing.Image.FromStream(strm))
            {
                IntPtr hIcon = bmp.GetHicon();
                try
                {
                    using (Icon tmp = System.Drawing.Icon.FromHandle(hIcon))
                    {
                        return (Icon)tmp.Clone();
                    }
                }
                finally
                {
                    // DestroyIcon is a Windows call; elsewhere the runtime keeps the handle.
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        DestroyIcon(hIcon);
                }
            }
        }

        /// <summary>
        /// Native import used above to release the handle made by GetHicon.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool DestroyIcon(IntPtr hIcon);
        public static Image GetImage(Binary b)
        {
            // The stream is not disposed here because Image.FromStream needs its stream to stay
            // open for the life of the returned image.
            System.IO.MemoryStream strm = new System.IO.MemoryStream(b.ToArray());
            return System.Drawing.Image.FromStream(strm);
        }
        public static List<Image> GetListImage(List<string> list_img_ename)
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // Contains on the local list becomes a SQL IN filter. Each matching row
                    // appears once even if a name is repeated in the list, and names with no row
                    // are skipped. The images follow the order the database returns rows in, not
                    // the order of the list.
                    var item = dc.SoftIcon.Where(p => list_img_ename.Contains(p.IconEnName));
                    // Count() sends its own query, and the foreach below runs the filter a second
                    // time. No match returns null rather than an empty list.
                    if (item != null && item.Count() > 0)
                    {
                        List<Image> listImg = new List<Image>();
                        foreach (var it in item)
                        {
                            // Each matched row needs Icon bytes. A null Icon throws here, which
                            // ends in the catch, so the whole call returns null rather than a
                            // partial list.
                            System.IO.MemoryStream strm = new System.IO.MemoryStream(it.Icon.ToArray());
                            Image img = System.Drawing.Image.FromStream(strm);
                            listImg.Add(img);
                        }
                        return listImg;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SoftIcon.GetListImage");
            }
            return null;
        }
        public static int GetMaxListOrder(string typeID)
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    //只能按类型获取最大列序，否则统计的是整张表的最大列序
                    int max = dc.SoftIcon.Where(p => p.TypeID == typeID).Max(p => p.ListOrder);
                    return max;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SoftIcon.GetMaxListOrder");
                return 0;
            }
        }
        public System.Drawing.Image GetPic()
        {
            // Reads the Icon column of this row, keyed by ID, from the database named by
            // PlatformConfigs.Default.DbMain.
            return Platform.Data.DBControler.Default.GetImageField("Icon", "SoftIcon", PlatformConfigs.Default.DbMain, "ID", this.ID, 1024);
        }

        public bool ClearPic()
        {
            // A parameterized UPDATE that nulls only this row's Icon. It runs against
            // PlatformDataBases.LocalMain, and the object's Icon property is left unchanged.
            string sql = "UPDATE SoftIcon SET Icon = null WHERE ID = @id";
            Platform.Data.PlatformDBExecuter DbExe = new Platform.Data.PlatformDBExecuter(Platform.Data.PlatformDataBases.LocalMain);
            DbExe.AddPara("@id", this.ID);
            return DbExe.ExecuteSQL(sql);
        }

        public bool SavePic(Image pic)
        {
            // A null image returns false before anything is written.
            if (pic == null) return false;
            System.IO.MemoryStream strm = new System.IO.MemoryStream();
            // Saving in the image's RawFormat keeps the stored bytes in the image's own encoding,
            // so GetImage and GetIcon can decode them later. The stream is passed to
            // UpdateBlobField without being rewound.
            pic.Save(strm, pic.RawFormat);
            return Platform.Data.DBControler.Default.UpdateBlobField(strm, "Icon", "SoftIcon", PlatformConfigs.Default.DbMain,
                    "ID", this.ID, 1024);
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // ID is database-generated with AutoSync.OnInsert, so after SubmitChanges this
                    // object holds the new identity value, which Update, Delete and the picture
                    // helpers then use.
                    dc.SoftIcon.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SoftIcon.Insert");
            }
            return false;
        }
        /// <summary>
        /// 通过ID更改TypeID,Icon,IconEnName,IconName,ListOrder
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    // The row is reloaded by ID, and then five columns are copied from this object
                    // onto the tracked row.
                    var item = dc.SoftIcon.FirstOrDefault(p => p.ID == ID);
                    if (item == null) return false;
                    item.TypeID = TypeID;
                    // Binary compares contents, so the same bytes do not mark the column as
                    // changed. The Icon column is UpdateCheck.Never, so it is left out of the
                    // concurrency check on update.
                    item.Icon = Icon;
                    item.IconEnName = IconEnName;
                    item.IconName = IconName;
                    item.ListOrder = ListOrder;
                    // An UPDATE is sent only for columns that differ; if none differ, true is
                    // still returned.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SoftIcon.Update");
            }
            return false;
        }
        /// <summary>
        /// 通过ID删除
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            try
            {
                using (dcPublicDataContext dc = dcPublicDataContext.GetContext())
                {
                    var item = dc.SoftIcon.FirstOrDefault(p => p.ID == ID);
                    // A missing ID returns false without logging.
                    if (item == null) return false;
                    dc.SoftIcon.DeleteOnSubmit(item);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "SoftIcon.Delete");
            }
            return false;
        }

        public SoftIcon()
        {
        }

        /// <summary>
        /// Identity primary key. It is filled in by the database on insert, and any value set
        /// beforehand is not written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeID", DbType = "VarChar(100)")]
        public string TypeID
        {
            get
            {
                return this._TypeID;
            }
            set
            {
                if ((this._TypeID != value))
                {
                    this.SendPropertyChanging();
                    this._TypeID = value;
                    this.SendPropertyChanged("TypeID");
                }
            }
        }

        /// <summary>
        /// Raw image bytes, stored as a SQL Image column. This property is what Update writes,
        /// while SavePic and ClearPic change the column directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Icon", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary Icon
        {
            get
            {
                return this._Icon;
            }
            set
            {
                // The equality test compares the byte contents of the two Binary values, so
                // setting equal bytes raises no events.
                if ((this._Icon != value))
                {
                    this.SendPropertyChanging();

                    this._Icon = value;
                    this.SendPropertyChanged("Icon");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IconEnName", DbType = "VarChar(100)")]
        public string IconEnName
        {
            get
            {
                return this._IconEnName;
            }
            set
            {
                if ((this._IconEnName != value))
                {
                    this.SendPropertyChanging();
                    this._IconEnName = value;
                    this.SendPropertyChanged("IconEnName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IconName", DbType = "VarChar(100)")]
        public string IconName
        {
            get
            {
                return this._IconName;
            }
            set
            {
                if ((this._IconName != value))
                {
                    this.SendPropertyChanging();
                    this._IconName = value;
                    this.SendPropertyChanged("IconName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ListOrder", DbType = "Int NOT NULL")]
        public int ListOrder
        {
            get
            {
                return this._ListOrder;
            }
            set
            {
                if ((this._ListOrder != value))
                {
                    this.SendPropertyChanging();
                    this._ListOrder = value;
                    this.SendPropertyChanged("ListOrder");
                }
            }
        }

        /// <summary>
        /// Events used by the LINQ to SQL change tracker and by any UI bound to this entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The changing event uses the shared empty-name args, so it does not say which property is
        /// changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
