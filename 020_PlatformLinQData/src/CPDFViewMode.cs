/*
 * Names three PDF view modes as static string fields: Read, Print and Save.
 */
namespace Platform.LinQData
{
    public class CPDFViewMode
    {
        public static string Read = "Read";
        public static string Print = "Print";
        public static string Save = "Save";
    }
}
