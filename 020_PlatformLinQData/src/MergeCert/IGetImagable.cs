/*
 * Interface for content viewed as images page by page, which can also be saved and counted.
 */
using System.Drawing;

namespace Platform.LinQData.MergeCert
{
    /// <summary>
    /// Image 图形接口
    /// </summary>
    public interface IGetImagable
    {
        /// <summary>
        /// GetImagePages reports how many pages this method can be asked for.
        /// </summary>
        Image GetImageForView(int page);
        bool SaveImage(string saveFileName, bool isPreview);
        int GetImagePages();
    }
}
