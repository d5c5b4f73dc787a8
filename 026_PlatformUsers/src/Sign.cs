/*
 * Builds signature pictures for users from signature images stored in the Users database, and
 * adds, lists and removes those stored rows. GetSignImg is the shared loader: it picks one row of
 * V_User_Sign by user name and a random number from 1 to 9, and decodes it into a Bitmap that no
 * longer depends on the stream. The Get*Bytes and GetMergeSign* methods draw one to three of these
 * images at fixed offsets on a white canvas of fixed size, then return the canvas as BMP bytes.
 * GetSigns, RegSign and DelSign work on EDMUserSign rows by user ID, and DelSign renumbers the
 * user's rows that follow the deleted one. Each method opens its own data context and keeps no
 * state between calls; errors are logged and turned into an empty, null, 0 or false result.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Platform.Data;
using Platform.EventLog;
using Platform.Users;

namespace Platform.Users
{
    /// <summary>
    /// 系统核心库里面关于电子医嘱，检验样本以及XPS打印时使用的医师电子签章未础图片绘制方法
    /// 因为不同格式的电子签章绘制要求不同，所以，增加了当前统一方法，供给系统核心的PrintStyle，
    /// WordForEmda，WordReportFunc统一调用
    /// 是因为医师电子签章，各个医师注册的可能不相同，数据库中电子签章字段VarBinary可能会存在图片不是统一大小
    /// 所以，才在这里进行统一。
    /// </summary>
    public class Sign
    {
        /// <summary>
        /// 传递人员ID的字符串获取签章集合。20160725添加签章集合获取函数，CPOE客户端使用
        /// </summary>
        /// <param name="uid">人员ID</param>
        /// <returns>对应的签章List集合，按顺序号排序</returns>
        public static IEnumerable<EDMUserSign> GetSigns(string uid)
        {
            IOrderedQueryable<EDMUserSign> s;
            IEnumerable<EDMUserSign> ss;
            try
            {
                using (DCUsersDataContext dc = new DCUsersDataContext(PlatformDBExecuter.GetConnection(PlatformDataBases.Users)))
                {
                    // Rows come back ordered by SignSN, so the first item in the result has the
                    // lowest number.
                    s = from s1 in dc.EDMUserSign where s1.UserID == uid orderby s1.SignSN select s1;
                    // ToList runs the query while the context is still open; a lazy query returned
                    // from here would run only after the context was disposed.
                    ss = s.ToList();
                    return ss;

                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.NetException, "TORVODEXSign.GetSignImg", ex.StackTrace);
            }
            // When the query throws, the caller gets an empty list rather than null, so code that
            // loops over the result still works.
            ss = new List<EDMUserSign>();
            return ss;
            
        }
        public static Image GetSignImg(string userName)
        {
            Image Sign = null;
            try
            {
                using (DCUsersDataContext dc = new DCUsersDataContext(PlatformDBExecuter.GetConnection(PlatformDataBases.Users)))
                {
                    //筛选出任意一个随机的签章，单个签章的情况下，序号会是1(这个是建表时约定的)Rand算出来1~9，在list集合里面，最后五个属于序号1
                    Random r = new Random();
                    // r.Next(1, 10) gives a number from 1 to 9, and only a row whose SignSN equals
                    // that number matches. A user who has no row with the drawn number gets the
                    // same null result as a user with no signs at all.
                    V_User_Sign v = dc.V_User_Sign.FirstOrDefault(p => p.UserName == userName
                        && p.SignSN == r.Next(1, 10));
                    //如果没有签章，就直接退出
                    if (v == null) return Sign;

                    using (MemoryStream ms = new MemoryStream(v.Sign.ToArray()))
                    {
                        using (Image src = Bitmap.FromStream(ms))
                        {
                            // A GDI+ image read from a stream needs that stream to stay open.
                            // Copying it into a new Bitmap gives an image that still works after
                            // ms is disposed.
                            Bitmap copy = new Bitmap(src);
                            // The copy takes on the source's DPI. DrawImage(image, x, y) in the
                            // methods below uses that DPI to size the signature on each canvas.
                            copy.SetResolution(src.HorizontalResolution, src.VerticalResolution);
                            Sign = copy;
                        }
                        ms.Close();
                        ms.Dispose();
                    }
                    dc.Dispose();

                }

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.NetException, "TORVODEXSign.GetSignImg", ex.StackTrace);
            }

            // The result is null when the user has no matching row or when any step throws. The
            // caller owns the returned image and must dispose it.
            return Sign;
        }
        /// <summary>
        /// 根据人员姓名获取电子签章，并且返回BYTE数组。
        /// </summary>
        /// <param name="userName">人员姓名</param>
        /// <returns>返回byte数组的签章版号</returns>
        public static byte[] GetSingleSignBytes(string userName)
        {
            try
            {
                using (DCUsersDataContext dc = new DCUsersDataContext(PlatformDBExecuter.GetConnection(PlatformDataBases.Users)))
                {
                    //筛选出任意一个随机的签章，单个签章的情况下，序号会是1(这个是建表时约定的)Rand算出来1~9，在list集合里面，最后五个属于序号1
                    Random r = new Random();
                    // The row is chosen by the same random SignSN rule as GetSignImg, so two calls
                    // for the same user can return different images.
                    V_User_Sign v = dc.V_User_Sign.FirstOrDefault(p => p.UserName == userName
                        && p.SignSN == r.Next(1, 10));
                    //如果没有签章，就直接退出
                    if (v == null) return new byte[0];

                    // These are the stored bytes exactly as saved; they are not decoded or resized
                    // here.
                    return v.Sign.ToArray();

                }

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.NetException, "TORVODEXSign.GetSignBytes", ex.StackTrace);
            }

            return new byte[0];
        }
        /// <summary>
        /// 医师签章这里固定画纸大小，根据不同签章的大小的图片会自动修正
        /// </summary>
        /// <param name="userName">人员姓名</param>
        /// <returns></returns>
        public static byte[] GetSignBytes(string userName)
        {
            // 900×450 pixels at 300 DPI is a 3 × 1.5 inch canvas. This physical size is what the
            // signature's own DPI is measured against when it is drawn.
            Bitmap bm = new Bitmap(900, 450);
            bm.SetResolution(300, 300);
            Graphics x = Graphics.FromImage(bm);
            // The fill height of 850 reaches past the bitmap's 450 rows, and drawing is clipped to
            // the bitmap, so the whole canvas turns white.
            x.FillRectangle(Brushes.White, 0, 0, 900, 850);
            Font f = new Font("宋体", 24);
            Brush b = new SolidBrush(Color.Black);

            // For a null or empty name, or a user with no matching signature, the result is still
            // a valid BMP of the blank white canvas.
            if (!string.IsNullOrEmpty(userName))
            {
                Image sign = GetSignImg(userName);

                if (sign != null)
                {
                    // The name is drawn first, 350 pixels down, and the signature is drawn over it
                    // from the top-left. Where the two overlap, the signature covers the name.
                    x.DrawString(userName, f, b, 0, 350);
                    x.DrawImage(sign, 0, 0);
                    sign.Dispose();

                }
            }
            MemoryStream ms = new MemoryStream();
            // The bitmap is saved before the Graphics and the Bitmap are disposed.
            // MemoryStream.ToArray still works after those objects are gone.
            bm.Save(ms, ImageFormat.Bmp);
            x.Dispose();
            bm.Dispose();
            return ms.ToArray();
        }
        #region 电子签章相关的函数
        /// <summary>
        /// 人员注册电子签章
        /// </summary>
        /// <param name="uid">人员ID</param>
        /// <param name="sn">序号，1~5</param>
        /// <param name="signFileName">电子签章文件名</param>
        /// <returns>如果失败返回0，否则返回对应的ID值</returns>
        public static int RegSign(string uid, int sn,string signFileName)
        {
            // Returns 0 when the file is missing, when reading it fails, and when the insert
            // fails, so 0 means "not registered".
            if (!File.Exists(signFileName))
                return 0;
            byte[] b = null;
            try
            {
                b = File.ReadAllBytes(signFileName);
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.System, "TORVODEXSign.RegSign", ex.StackTrace);
                return 0;

            }
            // SignSN is cast to byte without a check. In the default unchecked context a value
            // such as 256 wraps to 0.
            EDMUserSign s = new EDMUserSign
            {
                Sign = b,
                SignSN = (byte)sn,
                UserID = uid

            };
            try
            {
                using (DCUsersDataContext dc = new DCUsersDataContext(PlatformDBExecuter.GetConnection(PlatformDataBases.Users)))
                {
                    dc.EDMUserSign.InsertOnSubmit(s);
                    dc.SubmitChanges();
                }

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.IntelligentException, "TORVODEXSign.RegSign", ex.StackTrace);
                return 0;

            }

            // The ID is read after SubmitChanges has saved the row, so it is the value held for
            // the new row once the submit is done.
            return s.ID;



        }
        #endregion
        /// <summary>
        /// 给标本退回条使用的电子签章，因为签章是长方体，退回条是长条。所以，需要小出现空白太大
        /// 当前签名大小为90*45
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static byte[] GetSignBytes9045(string userName)
        {
            // 90×45 pixels at 30 DPI is also 3 × 1.5 inches, the same physical size as
            // GetSignBytes. No name is drawn, and any part of a signature larger than the canvas
            // is clipped.
            Bitmap bm = new Bitmap(90, 45);
            bm.SetResolution(30, 30);
            Graphics x = Graphics.FromImage(bm);
            x.FillRectangle(Brushes.White, 0, 0, 90, 45);
            if (!string.IsNullOrEmpty(userName))
            {
                Image sign = GetSignImg(userName);

                if (sign != null)
                {
                    x.DrawImage(sign, 0, 0);
                    sign.Dispose();

                }
            }
            MemoryStream ms = new MemoryStream();
            bm.Save(ms, ImageFormat.Bmp);
            x.Dispose();
            bm.Dispose();
            return ms.ToArray();
        }
        /// <summary>
        /// 根据签章ID，删除签章数据。
        /// </summary>
        /// <param name="id">表中签章的ID值，主键</param>
        /// <returns>成功返回true，否则返回false</returns>
        public static bool DelSign(int id)
        {
            try
            {
                using (DCUsersDataContext dc = new DCUsersDataContext(PlatformDBExecuter.GetConnection(PlatformDataBases.Users)))
                {
                    // An unknown id returns false without changing anything.
                    EDMUserSign s = dc.EDMUserSign.FirstOrDefault(p => p.ID == id);
                    if (s == null)
                        return false;
                    string uid = s.UserID;
                    byte sn = s.SignSN;
                    // Only the same user's rows with a higher SignSN are renumbered. For example,
                    // if a user has signs 1, 2 and 3 and sign 2 is deleted, the old 3 becomes 2.
                    var en = from s1 in dc.EDMUserSign where s1.SignSN > sn && s1.UserID == uid select s1;
                    //将删除的签章的序号后面的此人已经注册的电子签章相应减1
                    //也就是将保留的签章序号顺延。
                    foreach (EDMUserSign es in en)
                    {
                        es.SignSN--;
                    }

                    dc.EDMUserSign.DeleteOnSubmit(s);
                    // A single SubmitChanges sends both the renumbering and the delete, so the two
                    // changes are saved together.
                    dc.SubmitChanges();
                }

            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.IntelligentException, "TORVODEXSign.DelSign", ex.StackTrace);
                return false;

            }

            return true;

        }
        /// <summary>
        /// 获取合并之后的电子签章数据，使用与医师三级问诊单上的医师，护士，病人签字
        /// </summary>
        /// <param name="jdy"></param>
        /// <param name="hdy"></param>
        /// <param name="qfr"></param>
        /// <returns></returns>
        public static byte[] GetMergeSign(string jdy, string hdy, string qfr)
        {
            // The canvas is split into 300-pixel bands. qfr's signature starts at y 0, hdy's at
            // 300 and jdy's at 600, and the last 150 pixels below the line at 900 are left empty.
            Bitmap bm = new Bitmap(1200, 1050);
            bm.SetResolution(300, 300);
            Graphics x = Graphics.FromImage(bm);
            x.FillRectangle(Brushes.White, 0, 0, 1200, 1050);
            Image sign;
            Font f = new Font("宋体", 24);
            Brush b = new SolidBrush(Color.Black);
            if (!string.IsNullOrEmpty(jdy))
            {
                sign = GetSignImg(jdy);
                if (sign != null)
                {
                    // Each name sits 150 pixels below the top of its band, at x 850, to the right
                    // of the signature. Because the name is drawn before the image, a wide
                    // signature can cover it.
                    DrawNameString(x, jdy, f, b, 850, 750);
                    x.DrawImage(sign, 0, 600);
                    sign.Dispose();

                }
            }
            if (!string.IsNullOrEmpty(hdy))
            {
                sign = GetSignImg(hdy);
                if (sign != null)
                {
                    DrawNameString(x, hdy, f, b, 850, 450);
                    x.DrawImage(sign, 0, 300);
                    sign.Dispose();

                }
            }
            if (!string.IsNullOrEmpty(qfr))
            {
                sign = GetSignImg(qfr);
                if (sign != null)
                {
                    DrawNameString(x, qfr, f, b, 850, 150);
                    x.DrawImage(sign, 0, 0);
                    sign.Dispose();

                }
            }
            // The 4-pixel lines are drawn after every signature, so they stay visible on top of
            // any image that runs past its band.
            Pen p = new Pen(Color.Black, 4);
            x.DrawLine(p, 0, 300, 1200, 300);
            x.DrawLine(p, 0, 600, 1200, 600);
            x.DrawLine(p, 0, 900, 1200, 900);
            MemoryStream ms = new MemoryStream();
            bm.Save(ms, ImageFormat.Bmp);
            p.Dispose();
            x.Dispose();
            bm.Dispose();
            return ms.ToArray();
        }
        private static void DrawNameString(Graphics g, string name, Font f, Brush b, float x, float y)
        {
            // Names of up to three characters are drawn at (x, y) as given.
            if (name.Length <= 3)
            {
                g.DrawString(name, f, b, x, y);
                return;
            }

            if (name.Length == 4)
            {
                // A four-character name is moved 80 pixels left so that it keeps roughly the same
                // right edge as a three-character name.
                g.DrawString(name, f, b, x - 80, y);
                return;
            }


            //名字超过4个字以后开始换行了
            string n2 = name.Substring(3);
            // Names of five or more characters are split after the third character. For example,
            // "ABCDE" puts "ABC" 100 pixels higher and "DE" at y. The method needs a non-null
            // name, which its callers ensure by checking IsNullOrEmpty first.
            g.DrawString(name.Substring(0, 3), f, b, x, y - 100);
            g.DrawString(n2, f, b, x, y);
          
        }

        public static byte[] GetMergeSignHK(string jdy, string hdy, string qfr)
        {
            // This layout is reversed compared with GetMergeSignLittle: qfr is in the bottom band
            // at y 600 and jdy at the top. No names or dividing lines are drawn.
            Bitmap bm = new Bitmap(900, 1050);
            bm.SetResolution(300, 300);
            Graphics x = Graphics.FromImage(bm);
            x.FillRectangle(Brushes.White, 0, 0, 900, 1050);
            Image sign;

            if (!string.IsNullOrEmpty(qfr))
            {
                sign = GetSignImg(qfr);
                if (sign != null)
                {
                    x.DrawImage(sign, 0, 600);
                    sign.Dispose();

                }
            }
            if (!string.IsNullOrEmpty(hdy))
            {
                sign = GetSignImg(hdy);
                if (sign != null)
                {
                    x.DrawImage(sign, 0, 300);
                    sign.Dispose();

                }
            }
            if (!string.IsNullOrEmpty(jdy))
            {
                sign = GetSignImg(jdy);
                if (sign != null)
                {
                    x.DrawImage(sign, 0, 0);
                    sign.Dispose();

                }
            }

            MemoryStream ms = new MemoryStream();
            bm.Save(ms, ImageFormat.Bmp);
            x.Dispose();
            bm.Dispose();
            return ms.ToArray();
        }
        public static byte[] GetMergeSignLittle(string jdy, string hdy, string qfr)
        {

            // Uses the same band order as GetMergeSign (jdy at 600, hdy at 300, qfr at 0), but on
            // a canvas 900 wide with no names and no lines.
            Bitmap bm = new Bitmap(900, 1050);
            bm.SetResolution(300, 300);
            Graphics x = Graphics.FromImage(bm);
            x.FillRectangle(Brushes.White, 0, 0, 900, 1050);
            Image sign;

            if (!string.IsNullOrEmpty(jdy))
            {
                sign = GetSignImg(jdy);
                if (sign != null)
                {
                    x.DrawImage(sign, 0, 600);
                    sign.Dispose();

                }
            }
            if (!string.IsNullOrEmpty(hdy))
            {
                sign = GetSignImg(hdy);
                if (sign != null)
                {
                    x.DrawImage(sign, 0, 300);
                    sign.Dispose();

                }
            }
            if (!string.IsNullOrEmpty(qfr))
            {
                sign = GetSignImg(qfr);
                if (sign != null)
                {
                    x.DrawImage(sign, 0, 0);
                    sign.Dispose();

                }
            }

            MemoryStream ms = new MemoryStream();
            bm.Save(ms, ImageFormat.Bmp);
            x.Dispose();
            bm.Dispose();
            return ms.ToArray();
        }
        /// <summary>
        /// 因为电子签章的大小不一致，所以特别加上x轴位置的抖动
        /// 医师抖动0~50像素，护士和病人0~150像素
        /// </summary>
        public static byte[] GetMergeSignSingle(string jdy, string hdy, string qfr)
        {
            Bitmap bm = new Bitmap(1300, 1050);
            bm.SetResolution(300, 300);
            Graphics x = Graphics.FromImage(bm);
            x.FillRectangle(Brushes.White, 0, 0, 1300, 1050);
            Image sign;

            Random r = new Random();
            // r.Next(51) returns 0 to 50, so jdy's signature starts at an x between 150 and 200.
            int l = r.Next(51);

            if (!string.IsNullOrEmpty(jdy))
            {
                sign = GetSignImg(jdy);
                if (sign != null)
                {
                    x.DrawImage(sign, 200 - l, 600);
                    sign.Dispose();

                }
            }
            // r.Next(151) returns 0 to 150, so hdy's and qfr's signatures start at an x between 50
            // and 200. A new offset is drawn even when the name is empty and nothing gets drawn.
            l = r.Next(151);
            if (!string.IsNullOrEmpty(hdy))
            {
                sign = GetSignImg(hdy);
                if (sign != null)
                {
                    x.DrawImage(sign, 200 - l , 300);
                    sign.Dispose();

                }
            }
            l = r.Next(151);
            if (!string.IsNullOrEmpty(qfr))
            {
                sign = GetSignImg(qfr);
                if (sign != null)
                {
                    x.DrawImage(sign, 200 - l, 0);
                    sign.Dispose();

                }
            }
            // The dividing lines here are 6 pixels thick and span the full 1300-pixel width. They
            // are drawn after the signatures, so they always stay on top.
            Pen p = new Pen(Color.Black, 6);
            x.DrawLine(p, 0, 300, 1300, 300);
            x.DrawLine(p, 0, 600, 1300, 600);
            x.DrawLine(p, 0, 900, 1300, 900);
            MemoryStream ms = new MemoryStream();
            bm.Save(ms, ImageFormat.Bmp);
            p.Dispose();
            x.Dispose();
            bm.Dispose();
            return ms.ToArray();
        }
    }
}
