// Stands in for 002's Properties.Resources while 002's FormOleTip is compiled into this assembly (002 is not built
// yet): the one picture that form names, a blank placeholder. Drop this file when 004 references 002.
namespace Platform.App.Apparatus.Properties
{
    internal class Resources
    {
        internal static System.Drawing.Bitmap zuojiandianji64x64
        {
            get { return new System.Drawing.Bitmap(64, 64); }
        }
    }
}
