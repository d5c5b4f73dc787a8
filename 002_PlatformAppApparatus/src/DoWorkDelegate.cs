/*
 * Declares an internal delegate type for any method in this assembly that takes no arguments and
 * returns nothing.
 */
using Platform.Users;
using Platform.App.Business;
using System.Data.Linq;
using Platform.Global;
using Platform.Reports;
using Platform.Mail;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using Platform.LinQData;
using Platform.DYMessage;
using System.ServiceModel;
using ZalmeVel;

namespace Platform.App.Apparatus
{
    internal delegate void DoWorkDelegate();
    
}
