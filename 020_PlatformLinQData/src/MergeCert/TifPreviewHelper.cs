/*
 * Wraps TIFF bytes for paged viewing: the constructor writes them to a temporary file and opens it
 * with TiffManager, whose file then serves page reads, the page count and saving.
 */
using System;
using System.Drawing;
using System.IO;

namespace Platform.LinQData.MergeCert
{
    public class TifPreviewHelper : IGetImagable
    {
        private TiffManager _tif;

        public TifPreviewHelper(byte[] imgFile)
        {
            // GetTempFileName creates an empty file, so appending .tif gives a separate path for
            // the bytes.
            string strTempTiffFile = Path.GetTempFileName() + ".tif";
            try
            {
                //Write image to temporary file
                File.WriteAllBytes(strTempTiffFile, imgFile);

                //Create new TIF helper class
                _tif = new TiffManager(strTempTiffFile);
            }
            finally
            {
            }
        }

        #region IGetImagable 成员

        public Image GetImageForView(Int32 page)
        {
            return _tif.GetSpecificPage(page);
        }

        public Int16 Pages
        {
            get
            {
                // Falls back to 0 pages when _tif is null.
                return (_tif == null) ? (Int16)0 : (Int16)_tif.PageNumber;
            }
        }

        public Boolean SaveImage(String saveFileName, Boolean isPreview)
        {
            try
            {
                // Without overwrite, File.Copy fails when saveFileName already exists, giving
                // false.
                File.Copy(_tif.ImageFileName, saveFileName);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public int GetImagePages()
        {
            return this.Pages;
        }

        #endregion
    }
}
