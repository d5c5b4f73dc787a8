/*
 * Declares an empty internal class, CEnum, with no members.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using Platform.Data;
using Platform.Common;
using System.Data.SqlClient;
using System.Data.Linq;


namespace Platform.LinQData
{
    internal class CEnum
    {
        
    }
}
