/*
 * Reads and writes TSample rows through LINQ to SQL, and each public method opens its own
 * dcQTDataContext, does one lookup or write, and disposes it. Most write methods follow one
 * pattern: reload the stored row by this.ID inside the new context, copy a chosen group of fields
 * from this instance onto it, then call SubmitChanges, so only those columns change and this
 * itself is never attached. The narrow update methods each write a different group of fields, and
 * some also set Progress to a fixed value. Every method catches any exception, logs its message
 * through the XML event logger and reports failure as null or false, so callers never see the
 * exception.
 */
namespace Platform.LinQData.QualityTesting
{
    using Platform.EventLog;
    using Platform.Users;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class TSample
    {
        /// <summary>
        /// Finds a sample by its No column; FirstOrDefault gives null when nothing matches, and
        /// when several rows share a No the first one the database returns is used, since the query
        /// sets no ordering.
        /// </summary>
        public static TSample GetItem(string no)
        {
            TSample q;
            try
            {
                // The context is disposed when the using block ends, so the returned entity is no
                // longer tracked; edits to it are saved only by calling one of the update methods,
                // which reload the row by ID.
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.No.Equals(no)
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return null;
                    }
                    return q;
                }
            }
            catch (Exception exception)
            {
                // After logging, control falls through to return null, so a caller cannot tell a
                // missing row from a database error.
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TApparatus.GetItem");
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the No overload, matched on ID instead, with the same null results for no
        /// match and for failure.
        /// </summary>
        public static TSample GetItem(int ID)
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID.Equals(ID)
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return null;
                    }
                    return q;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TApparatus.GetItem");
            }
            return null;
        }

        /// <summary>
        /// Queues this instance for insertion in a fresh context and submits at once; true comes
        /// back only after SubmitChanges completes, and any database failure is logged and gives
        /// false.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    context.TSample.InsertOnSubmit(this);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.Insert");
            }
            return false;
        }

        /// <summary>
        /// Saves the descriptive and test fields. Progress, DateSend, the three sign-off names and
        /// dates, DateFinished, NameOfFinished, IsCharge, NameOfCharge and DateOfCharge are not
        /// written here; the other update methods handle them.
        /// </summary>
        public bool update()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    // The row is loaded again inside this context because this instance is not
                    // tracked by it; SubmitChanges writes only the changes it detects on q.
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        // No stored row has this ID, so nothing is written and the result is
                        // false.
                        return false;
                    }
                    q.No = this.No;
                    q.CertNo = this.CertNo;
                    q.CompanyName = this.CompanyName;
                    q.CompanyAddress = this.CompanyAddress;
                    q.ZipCode = this.ZipCode;
                    q.Telephone = this.Telephone;
                    q.Fax = this.Fax;
                    q.LinkMan = this.LinkMan;
                    q.BeCheckCompany = this.BeCheckCompany;
                    q.Name = this.Name;
                    q.Model = this.Model;
                    q.Grade = this.Grade;
                    q.BatchNo = this.BatchNo;
                    // .Value throws InvalidOperationException when Quantity is null, and the same
                    // holds for DateReceive and DateFinishPlan below; the catch then logs it and
                    // returns false before SubmitChanges runs, so the earlier assignments on q are
                    // never saved.
                    q.Quantity = new decimal?(this.Quantity.Value);
                    q.Logo = this.Logo;
                    q.Manufacturer = this.Manufacturer;
                    q.SampleState = this.SampleState;
                    q.Productstandards = this.Productstandards;
                    q.TestProject = this.TestProject;
                    q.TestAccording = this.TestAccording;
                    // TestPrice is also written by updateCharge, so whichever of the two runs last
                    // decides the stored price.
                    q.TestPrice = this.TestPrice;
                    q.Memo = this.Memo;
                    q.DateReceive = new DateTime?(this.DateReceive.Value);
                    q.DateFinishPlan = new DateTime?(this.DateFinishPlan.Value);
                    q.ProductDate = this.ProductDate;
                    q.SampleType = this.SampleType;
                    q.SampleBase = this.SampleBase;
                    q.SampleAddress = this.SampleAddress;
                    q.Unit = this.Unit;
                    q.Environment = this.Environment;
                    q.Conclusion = this.Conclusion;
                    q.Group = this.Group;
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.update");
            }
            return false;
        }

        /// <summary>
        /// Writes only Progress, taken as given, and DateSend; a null DateSend throws at .Value and
        /// nothing is saved.
        /// </summary>
        public bool updateSend()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    q.Progress = this.Progress;
                    q.DateSend = new DateTime?(this.DateSend.Value);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.update");
            }
            return false;
        }

        /// <summary>
        /// Overwrites the three sign-off dates with this instance's values and leaves the sign-off
        /// names and Progress unchanged; if any of the three dates is null the call fails before
        /// submitting.
        /// </summary>
        public bool ClareSignDate()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    q.ExcuteDate = new DateTime?(this.ExcuteDate.Value);
                    q.CheckDate = new DateTime?(this.CheckDate.Value);
                    q.ApproveDate = new DateTime?(this.ApproveDate.Value);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.updateExcute");
            }
            return false;
        }

        /// <summary>
        /// Records the executor: ExcuteMan and ExcuteDate only, and ExcuteDate must have a value.
        /// </summary>
        public bool updateExcute()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    q.ExcuteMan = this.ExcuteMan;
                    q.ExcuteDate = new DateTime?(this.ExcuteDate.Value);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.updateExcute");
            }
            return false;
        }

        /// <summary>
        /// Records the checker: CheckMan and CheckDate only, and CheckDate must have a value.
        /// </summary>
        public bool updateCheck()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    q.CheckMan = this.CheckMan;
                    q.CheckDate = new DateTime?(this.CheckDate.Value);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.updateCheck");
            }
            return false;
        }

        /// <summary>
        /// Records the approver and also changes Progress, so approval is the only step among these
        /// that moves the row to "完检".
        /// </summary>
        public bool updateApprove()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    q.ApproveMan = this.ApproveMan;
                    q.ApproveDate = new DateTime?(this.ApproveDate.Value);
                    // The fixed value ignores whatever this.Progress holds.
                    q.Progress = "完检";
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.updateApprove");
            }
            return false;
        }

        /// <summary>
        /// Rewrites all three sign-off dates from this instance and sets Progress to "在检";
        /// ExcuteMan, CheckMan and ApproveMan keep their stored values.
        /// </summary>
        public bool updateBack()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    q.ExcuteDate = new DateTime?(this.ExcuteDate.Value);
                    q.ApproveDate = new DateTime?(this.ApproveDate.Value);
                    q.CheckDate = new DateTime?(this.CheckDate.Value);
                    q.Progress = "在检";
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.updateApprove");
            }
            return false;
        }

        public bool updateFinish()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    // The finisher's name comes from User.CurrentUser and DateFinished from the
                    // local clock, so any values set for these on this instance are ignored.
                    q.NameOfFinished = User.CurrentUser.Name;
                    q.Progress = this.Progress;
                    q.DateFinished = new DateTime?(DateTime.Now);
                    // A null Progress throws a NullReferenceException here, which is caught and
                    // returns false with nothing saved. When Progress equals "未检", the three
                    // sign-off dates are overwritten with the fixed date built below instead of
                    // being set to null.
                    if (q.Progress.Equals("未检"))
                    {
                        q.ExcuteDate = new DateTime?(new DateTime(1900, 1, 1));
                        q.CheckDate = new DateTime?(new DateTime(1900, 1, 1));
                        q.ApproveDate = new DateTime?(new DateTime(1900, 1, 1));
                    }
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.update");
            }
            return false;
        }

        /// <summary>
        /// Copies the four charge fields as they are, nulls included, because none of them is
        /// unwrapped with .Value, so this call cannot fail on a missing date.
        /// </summary>
        public bool updateCharge()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    q.TestPrice = this.TestPrice;
                    q.NameOfCharge = this.NameOfCharge;
                    q.IsCharge = this.IsCharge;
                    q.DateOfCharge = this.DateOfCharge;
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TSample.update");
            }
            return false;
        }

        /// <summary>
        /// Copies every field except ID and IsSelect from getitem; DateFinished and DateOfCharge are
        /// copied as is, while the other nullable dates and Quantity must have values or this throws
        /// partway, leaving some fields already copied.
        /// </summary>
        public void Copy(TSample getitem)
        {
            this.No = getitem.No;
            this.CompanyName = getitem.CompanyName;
            this.CompanyAddress = getitem.CompanyAddress;
            this.ZipCode = getitem.ZipCode;
            this.Telephone = getitem.Telephone;
            this.Fax = getitem.Fax;
            this.LinkMan = getitem.LinkMan;
            this.BeCheckCompany = getitem.BeCheckCompany;
            this.Name = getitem.Name;
            this.Model = getitem.Model;
            this.Grade = getitem.Grade;
            this.BatchNo = getitem.BatchNo;
            this.Quantity = new decimal?(getitem.Quantity.Value);
            this.Logo = getitem.Logo;
            this.Manufacturer = getitem.Manufacturer;
            this.SampleState = getitem.SampleState;
            this.Productstandards = getitem.Productstandards;
            this.TestProject = getitem.TestProject;
            this.TestAccording = getitem.TestAccording;
            this.TestPrice = getitem.TestPrice;
            this.Memo = getitem.Memo;
            this.DateReceive = new DateTime?(getitem.DateReceive.Value);
            this.DateFinishPlan = new DateTime?(getitem.DateFinishPlan.Value);
            this.DateFinished = getitem.DateFinished;
            this.Group = getitem.Group;
            this.CertNo = getitem.CertNo;
            this.ExcuteMan = getitem.ExcuteMan;
            this.CheckMan = getitem.CheckMan;
            this.ApproveMan = getitem.ApproveMan;
            this.ExcuteDate = new DateTime?(getitem.ExcuteDate.Value);
            this.CheckDate = new DateTime?(getitem.CheckDate.Value);
            this.ApproveDate = new DateTime?(getitem.ApproveDate.Value);
            this.IsCharge = getitem.IsCharge;
            this.ProductDate = getitem.ProductDate;
            this.NameOfCharge = getitem.NameOfCharge;
            this.Unit = getitem.Unit;
            this.Environment = getitem.Environment;
            this.Conclusion = getitem.Conclusion;
            this.SampleBase = getitem.SampleBase;
            this.SampleType = getitem.SampleType;
            this.SampleAddress = getitem.SampleAddress;
            this.DateOfCharge = getitem.DateOfCharge;
        }

        /// <summary>
        /// Uses no instance state. Rows match when No contains formno, CompanyName contains
        /// company, DateReceive lies strictly between the two bounds and, unless "全部" is passed,
        /// Progress equals the given value exactly; results are sorted by DateReceive, oldest
        /// first.
        /// </summary>
        public List<TSample> GetList(string Progress, string formno, string company, DateTime datefrom, DateTime dateto)
        {
            try
            {
                using (dcQTDataContext dc = dcQTDataContext.GetContext())
                {
                    // "全部" turns off the Progress filter. A null Progress throws here before any
                    // query runs and ends in the null return below.
                    if (Progress.Equals("全部"))
                    {
                        // Both date bounds are exclusive: a row whose DateReceive equals datefrom
                        // or dateto is left out. A null DateReceive never satisfies the SQL
                        // comparison, so such rows are never returned.
                        return (from p in dc.TSample
                            where p.No.Contains(formno) && p.CompanyName.Contains(company) && ((p.DateReceive > datefrom) && (p.DateReceive < dateto))
                            orderby p.DateReceive
                            select p).ToList<TSample>();
                    }
                    return (from p in dc.TSample
                        where p.No.Contains(formno) && p.Progress.Equals(Progress) && p.CompanyName.Contains(company) && ((p.DateReceive > datefrom) && (p.DateReceive < dateto))
                        orderby p.DateReceive
                        select p).ToList<TSample>();
                }
            }
            catch (Exception exception)
            {
                // On failure the result is null, not an empty list, so callers must check for null
                // before using the list.
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "TApparatus.GetList");
            }
            return null;
        }

        /// <summary>
        /// Deletes the stored row whose ID matches this instance, and returns false when no such
        /// row exists.
        /// </summary>
        public bool Delete()
        {
            TSample q;
            try
            {
                using (dcQTDataContext context = dcQTDataContext.GetContext())
                {
                    q = (from p in context.TSample
                        where p.ID == this.ID
                        select p).FirstOrDefault<TSample>();
                    if (q == null)
                    {
                        return false;
                    }
                    // q is passed instead of this because DeleteOnSubmit needs an entity tracked
                    // by this context, and this instance is not attached to it.
                    context.TSample.DeleteOnSubmit(q);
                    context.SubmitChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                EventLoger.GetXMLLoger().Save(exception.Message, EventTypes.Error, "Apparatus.Delete");
            }
            return false;
        }
    }
}
