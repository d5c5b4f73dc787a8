/*
 * Maps one row of the dbo.TStandarDevelop table through LINQ to SQL and carries the record's
 * linked technical files and workers. Mapped columns live in Storage backing fields. Setters raise
 * change events that the data context uses for tracking, and two EntitySets hold the child link
 * rows joined on DevelopID. Around this, unmapped in-memory lists (AccordingList, Testers) hold
 * the linked items for editing. While ID is 0 the Add/Del methods only change those lists, and
 * Insert later writes them as link rows. Once saved, each Add/Del writes to the database at once.
 * Every database method opens a context from dcQDataContext.GetContext(), logs any exception and
 * returns false or an empty list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Platform.EventLog;

namespace Platform.LinQData.QualityData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TStandarDevelop")]
    public class TStandarDevelop : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields named in each ColumnAttribute's Storage; LINQ to SQL fills these directly
        /// when reading rows, so loading a record raises no change events.
        /// </summary>
        private int _ID;
        private int _BaseID;
        private string _Name;
        private string _Model;
        private string _Range;
        private string _Uncertainty;
        private string _Accuracy;
        private string _Error;
        private string _Environment;
        private string _Remark;
        private bool _IsVer;
        private bool _IsCal;
        private bool _IsTest;
        private bool _IsCnal;
        private bool _IsExtend;
        private bool _NotShowInList;
        private bool _Simple;
        private string _Accordings;
        /// <summary>
        /// Child link rows whose DevelopID equals this ID; the EntitySets are created in the
        /// constructor so they are never null.
        /// </summary>
        private EntitySet<TStandarDevelopTechnicalFile> _TStandarDevelopTechnicalFile;
        private EntitySet<TStandarDevelopWorker> _TStandarDevelopWorker;

        public TStandarDevelop()
        {
            // Each EntitySet gets attach and detach callbacks, so adding a child to the set or
            // removing it runs the matching method below and updates that child's back-reference.
            this._TStandarDevelopTechnicalFile = new EntitySet<TStandarDevelopTechnicalFile>(new Action<TStandarDevelopTechnicalFile>(this.attach_TStandarDevelopTechnicalFile), new Action<TStandarDevelopTechnicalFile>(this.detach_TStandarDevelopTechnicalFile));
            this._TStandarDevelopWorker = new EntitySet<TStandarDevelopWorker>(new Action<TStandarDevelopWorker>(this.attach_TStandarDevelopWorker), new Action<TStandarDevelopWorker>(this.detach_TStandarDevelopWorker));
        }

        /// <summary>
        /// IDENTITY key with AutoSync.OnInsert: the database generates the value and LINQ to SQL
        /// copies it back into ID after the insert is submitted, so a new instance reads 0 until
        /// then; the Add/Del methods below treat 0 as unsaved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Only a real change notifies. SendPropertyChanging runs before the field is
                // written so a tracking context sees the event while the old value is still in
                // place, then SendPropertyChanged reports the new one.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Not assigned by any method in this class; update does not copy it, so a changed BaseID
        /// on a detached instance is not saved by update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseID", DbType="Int NOT NULL")]
        public int BaseID
        {
            get
            {
                return this._BaseID;
            }
            set
            {
                if ((this._BaseID != value))
                {
                    this.SendPropertyChanging();
                    this._BaseID = value;
                    this.SendPropertyChanged("BaseID");
                }
            }
        }

        /// <summary>
        /// The VarChar lengths in DbType describe the column; the setter does not check or trim the
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String != compares by value, so null and "" count as different and replacing one
                // with the other raises both events.
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="VarChar(150)")]
        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                if ((this._Model != value))
                {
                    this.SendPropertyChanging();
                    this._Model = value;
                    this.SendPropertyChanged("Model");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range", DbType="VarChar(250)")]
        public string Range
        {
            get
            {
                return this._Range;
            }
            set
            {
                if ((this._Range != value))
                {
                    this.SendPropertyChanging();
                    this._Range = value;
                    this.SendPropertyChanged("Range");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uncertainty", DbType="VarChar(250)")]
        public string Uncertainty
        {
            get
            {
                return this._Uncertainty;
            }
            set
            {
                if ((this._Uncertainty != value))
                {
                    this.SendPropertyChanging();
                    this._Uncertainty = value;
                    this.SendPropertyChanged("Uncertainty");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accuracy", DbType="VarChar(250)")]
        public string Accuracy
        {
            get
            {
                return this._Accuracy;
            }
            set
            {
                if ((this._Accuracy != value))
                {
                    this.SendPropertyChanging();
                    this._Accuracy = value;
                    this.SendPropertyChanged("Accuracy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Error", DbType="VarChar(500)")]
        public string Error
        {
            get
            {
                return this._Error;
            }
            set
            {
                if ((this._Error != value))
                {
                    this.SendPropertyChanging();
                    this._Error = value;
                    this.SendPropertyChanged("Error");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Environment", DbType="VarChar(500)")]
        public string Environment
        {
            get
            {
                return this._Environment;
            }
            set
            {
                if ((this._Environment != value))
                {
                    this.SendPropertyChanging();
                    this._Environment = value;
                    this.SendPropertyChanged("Environment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(250)")]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if ((this._Remark != value))
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL columns map to plain bool, so a new instance starts with all flags false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVer", DbType="Bit NOT NULL")]
        public bool IsVer
        {
            get
            {
                return this._IsVer;
            }
            set
            {
                if ((this._IsVer != value))
                {
                    this.SendPropertyChanging();
                    this._IsVer = value;
                    this.SendPropertyChanged("IsVer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCal", DbType="Bit NOT NULL")]
        public bool IsCal
        {
            get
            {
                return this._IsCal;
            }
            set
            {
                if ((this._IsCal != value))
                {
                    this.SendPropertyChanging();
                    this._IsCal = value;
                    this.SendPropertyChanged("IsCal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTest", DbType="Bit NOT NULL")]
        public bool IsTest
        {
            get
            {
                return this._IsTest;
            }
            set
            {
                if ((this._IsTest != value))
                {
                    this.SendPropertyChanging();
                    this._IsTest = value;
                    this.SendPropertyChanged("IsTest");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCnal", DbType="Bit NOT NULL")]
        public bool IsCnal
        {
            get
            {
                return this._IsCnal;
            }
            set
            {
                if ((this._IsCnal != value))
                {
                    this.SendPropertyChanging();
                    this._IsCnal = value;
                    this.SendPropertyChanged("IsCnal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExtend", DbType="Bit NOT NULL")]
        public bool IsExtend
        {
            get
            {
                return this._IsExtend;
            }
            set
            {
                if ((this._IsExtend != value))
                {
                    this.SendPropertyChanging();
                    this._IsExtend = value;
                    this.SendPropertyChanged("IsExtend");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotShowInList", DbType="Bit NOT NULL")]
        public bool NotShowInList
        {
            get
            {
                return this._NotShowInList;
            }
            set
            {
                if ((this._NotShowInList != value))
                {
                    this.SendPropertyChanging();
                    this._NotShowInList = value;
                    this.SendPropertyChanged("NotShowInList");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Simple", DbType="Bit NOT NULL")]
        public bool Simple
        {
            get
            {
                return this._Simple;
            }
            set
            {
                if ((this._Simple != value))
                {
                    this.SendPropertyChanging();
                    this._Simple = value;
                    this.SendPropertyChanged("Simple");
                }
            }
        }

        /// <summary>
        /// Free text; update rebuilds it from AccordingList and overwrites whatever was assigned
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accordings", DbType="VarChar(2000)")]
        public string Accordings
        {
            get
            {
                return this._Accordings;
            }
            set
            {
                if ((this._Accordings != value))
                {
                    this.SendPropertyChanging();
                    this._Accordings = value;
                    this.SendPropertyChanged("Accordings");
                }
            }
        }

        /// <summary>
        /// Association joins this ID to the child's DevelopID; the setter calls Assign, which
        /// replaces the set's contents instead of the set object, so the attach and detach
        /// callbacks still fire.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TStandarDevelop_TStandarDevelopTechnicalFile", Storage="_TStandarDevelopTechnicalFile", ThisKey="ID", OtherKey="DevelopID")]
        public EntitySet<TStandarDevelopTechnicalFile> TStandarDevelopTechnicalFile
        {
            get
            {
                return this._TStandarDevelopTechnicalFile;
            }
            set
            {
                this._TStandarDevelopTechnicalFile.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TStandarDevelop_TStandarDevelopWorker", Storage="_TStandarDevelopWorker", ThisKey="ID", OtherKey="DevelopID")]
        public EntitySet<TStandarDevelopWorker> TStandarDevelopWorker
        {
            get
            {
                return this._TStandarDevelopWorker;
            }
            set
            {
                this._TStandarDevelopWorker.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the shared empty-name args rather than a property name, so listeners learn only
        /// that the object is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is made per call because each carries its own property
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a technical-file row is added to the set: notifies change on this parent
        /// first, then points the child at this record.
        /// </summary>
        private void attach_TStandarDevelopTechnicalFile(TStandarDevelopTechnicalFile entity)
        {
            this.SendPropertyChanging();
            entity.TStandarDevelop = this;
        }

        /// <summary>
        /// Runs on removal from the set and clears the child's back-reference to null.
        /// </summary>
        private void detach_TStandarDevelopTechnicalFile(TStandarDevelopTechnicalFile entity)
        {
            this.SendPropertyChanging();
            entity.TStandarDevelop = null;
        }

        private void attach_TStandarDevelopWorker(TStandarDevelopWorker entity)
        {
            this.SendPropertyChanging();
            entity.TStandarDevelop = this;
        }

        private void detach_TStandarDevelopWorker(TStandarDevelopWorker entity)
        {
            this.SendPropertyChanging();
            entity.TStandarDevelop = null;
        }
        /// <summary>
        /// No ColumnAttribute, so LINQ to SQL neither loads nor saves these; both stay null until
        /// New or GetAccsAndTesters assigns them, and the Add/Del methods need them non-null.
        /// </summary>
        public List<V_Standar_According> AccordingList { get; set; }
        public List<V_Standar_Tester> Testers { get; set; }
        /// <summary>
        /// Call on an unsaved instance before AddAccording, AddTester or Insert, which all write
        /// into these lists.
        /// </summary>
        public void New()
        {
            this.AccordingList = new List<V_Standar_According>();
            this.Testers = new List<V_Standar_Tester>();
        }

        /// <summary>
        /// Fills both lists for a saved record from the link tables; with ID 0 the queries match no
        /// rows and both lists come back empty.
        /// </summary>
        public void GetAccsAndTesters()
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    // acclist stays an IQueryable, so the next query embeds it as a subquery and
                    // the database filters the view in one round trip.
                    IQueryable<int> acclist = from p in dc.TStandarDevelopTechnicalFile where p.DevelopID == this.ID select p.AccID;
                    // ToList runs the query while the context is still open; the result is ordered
                    // by No.
                    this.AccordingList = (from a in dc.V_Standar_According where acclist.Contains(a.ID) orderby a.No select a).ToList();
                    IQueryable<int> userlist2 = from p in dc.TStandarDevelopWorker where p.DevelopID == this.ID select p.WorkerID;
                    // Joins each worker link row to TesterCertList on WorkerID to get UserName.
                    // The projected ID is the link row's own ID, not the worker's, and Distinct
                    // drops repeated projections.
                    Testers = (from t
                              in dc.TStandarDevelopWorker
                               join a in dc.TesterCertList on t.WorkerID equals a.ID
                               where t.DevelopID == this.ID
                               select new { t, a })
                              .Select(h => new V_Standar_Tester { ID = h.t.ID, UserName = h.a.UserName, NameOfProject = h.t.NameOfProject }).Distinct().ToList();
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. If the second query fails, AccordingList already
                // holds the new result while Testers keeps its earlier value, possibly null.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "TStandarDevelop.GetAccsAndTesters");
            }
        }

        /// <summary>
        /// Does not touch this record; it searches the whole view for items whose No contains the
        /// text, ordered by No.
        /// </summary>
        public IEnumerable<V_Standar_According> QueryByNo(string no)
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    // Contains on a string becomes a SQL LIKE match anywhere in the column. ToList
                    // runs inside the using block, because a deferred query could not run after
                    // the context is disposed.
                    return (from p in dc.V_Standar_According where p.No.Contains(no) orderby p.No select p).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "TStandarDevelop.QueryByNo");
            }
            // Reached only after a logged failure, so callers get an empty list and cannot tell an
            // error from no match.
            return new List<V_Standar_According>();
        }

        /// <summary>
        /// Same as QueryByNo but matches the Name column; results are still ordered by No, not by
        /// Name.
        /// </summary>
        public IEnumerable<V_Standar_According> QueryByName(string name)
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    return (from p in dc.V_Standar_According where p.Name.Contains(name) orderby p.No select p).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "TStandarDevelop.QueryByName");
            }
            return new List<V_Standar_According>();
        }

        /// <summary>
        /// Static search of the tester view by project text, ordered by UserName; errors give an
        /// empty list.
        /// </summary>
        public static IEnumerable<V_Standar_Tester> QueryTesterByProject(string project)
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    return (from p in dc.V_Standar_Tester where p.NameOfProject.Contains(project) orderby p.UserName select p).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "DomStandarTesterLister.QueryByProject");
            }
            return new List<V_Standar_Tester>();
        }

        /// <summary>
        /// Static search of the tester view by user-name text, ordered by UserName; errors give an
        /// empty list.
        /// </summary>
        public static IEnumerable<V_Standar_Tester> QueryTesterByName(string name)
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    return (from p in dc.V_Standar_Tester where p.UserName.Contains(name) orderby p.UserName select p).ToList();
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "DomStandarTesterLister.QueryByName");
            }
            return new List<V_Standar_Tester>();
        }

        /// <summary>
        /// Returns true when added and false when the link already exists or on a logged error.
        /// </summary>
        public bool AddAccording(V_Standar_According acc)
        {
            // Unsaved record: the item is only listed, without a duplicate check, and Insert turns
            // it into a link row later.
            if (this.ID == 0)
            {
                this.AccordingList.Add(acc);
                return true;
            }

            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    // Duplicate check on the pair DevelopID and AccID: a second add of the same
                    // item to a saved record returns false and writes nothing.
                    TStandarDevelopTechnicalFile f = dc.TStandarDevelopTechnicalFile.FirstOrDefault(p => p.DevelopID == this.ID && p.AccID == acc.ID);
                    if (f != null)
                        return false;
                    f = new TStandarDevelopTechnicalFile();
                    f.AccID = acc.ID;
                    f.DevelopID = this.ID;
                    dc.TStandarDevelopTechnicalFile.InsertOnSubmit(f);
                    dc.SubmitChanges();
                    // The in-memory list changes only after SubmitChanges succeeds, so a failed
                    // write leaves list and database in step.
                    this.AccordingList.Add(acc);
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "EDMDevProject.AddAccording");
            }
            return false;
        }

        /// <summary>
        /// Same flow as AddAccording, but for worker links.
        /// </summary>
        public bool AddTester(V_Standar_Tester t)
        {
            // Unsaved record: t is listed as passed in. Insert later stores its ID as WorkerID and
            // its NameOfProject.
            if (this.ID == 0)
            {
                this.Testers.Add(t);
                return true;
            }

            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    // A duplicate needs the same worker and the same NameOfProject, so one worker
                    // can be linked once per project name. Equals with a null t.NameOfProject may
                    // not match a stored NULL, in which case no duplicate is found.
                    TStandarDevelopWorker f = dc.TStandarDevelopWorker.FirstOrDefault(p => p.DevelopID == this.ID && p.WorkerID == t.ID && p.NameOfProject.Equals(t.NameOfProject));
                    if (f != null)
                        return false;
                    f = new TStandarDevelopWorker();
                    f.WorkerID = t.ID;
                    f.DevelopID = this.ID;
                    f.NameOfProject = t.NameOfProject;
                    dc.TStandarDevelopWorker.InsertOnSubmit(f);
                    dc.SubmitChanges();
                    // A new V_Standar_Tester is listed instead of t, carrying f.ID as read after
                    // SubmitChanges together with t's name and project.
                    this.Testers.Add(new V_Standar_Tester { ID = f.ID, UserName = t.UserName, NameOfProject = t.NameOfProject });
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "EDMDevProject.AddTester");
            }
            return false;
        }

        /// <summary>
        /// For a saved record, t.ID is matched against the link row's ID, not the worker ID. This
        /// works for testers loaded by GetAccsAndTesters and for entries that AddTester puts in
        /// Testers for a saved record, whose ID is the link row ID.
        /// </summary>
        public bool DelTester(V_Standar_Tester t)
        {
            // Unsaved record: List.Remove removes the first equal entry and does nothing if there
            // is none, yet true is returned either way.
            if (this.ID == 0)
            {
                this.Testers.Remove(t);
                return true;
            }

            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    // Looks the row up by its own ID only, without checking DevelopID.
                    TStandarDevelopWorker f = dc.TStandarDevelopWorker.FirstOrDefault(p => p.ID == t.ID);
                    if (f == null)
                        return false;
                    dc.TStandarDevelopWorker.DeleteOnSubmit(f);
                    dc.SubmitChanges();
                    // The list entry is removed by equality with t after the delete commits; if t
                    // is not in Testers the row is still deleted.
                    this.Testers.Remove(t);
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "EDMDevProject.DelTester");
            }
            return false;
        }

        /// <summary>
        /// Mirror of AddAccording: for a saved record, deletes the link row for this DevelopID and
        /// acc.ID.
        /// </summary>
        public bool DelAccording(V_Standar_According acc)
        {
            // Unsaved record: only the in-memory list changes, and true is returned even when acc
            // was not listed.
            if (this.ID == 0)
            {
                AccordingList.Remove(acc);
                return true;
            }

            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    TStandarDevelopTechnicalFile f = dc.TStandarDevelopTechnicalFile.FirstOrDefault(p => p.DevelopID == this.ID && p.AccID == acc.ID);
                    // No matching link row means nothing was removed, and false is returned
                    // without touching AccordingList.
                    if (f == null)
                        return false;
                    dc.TStandarDevelopTechnicalFile.DeleteOnSubmit(f);
                    dc.SubmitChanges();
                    AccordingList.Remove(acc);
                    return true;

                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "EDMDevProject.DelAccording");
            }
            return false;

        }
        /// <summary>
        /// Saves this instance as a new row, then writes one link row per entry in AccordingList
        /// and in Testers; both lists must be non-null.
        /// </summary>
        public bool Insert()
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    // The first SubmitChanges must come before the loops: it inserts the main row
                    // and, through AutoSync.OnInsert, fills ID, which every link row below needs
                    // as DevelopID.
                    dc.TStandarDevelop.InsertOnSubmit(this);
                    dc.SubmitChanges();
                    // Link rows from the lists are queued here and written together by the second
                    // SubmitChanges.
                    foreach (V_Standar_According acc in this.AccordingList)
                    {
                        TStandarDevelopTechnicalFile f = new TStandarDevelopTechnicalFile();
                        f.AccID = acc.ID;
                        f.DevelopID = ID;
                        f.DevelopID = this.ID;
                        dc.TStandarDevelopTechnicalFile.InsertOnSubmit(f);
                    }

                    foreach (V_Standar_Tester one in this.Testers)
                    {
                        TStandarDevelopWorker f = new TStandarDevelopWorker();
                        f.WorkerID = one.ID;
                        f.DevelopID = ID;
                        f.DevelopID = this.ID;
                        f.NameOfProject = one.NameOfProject;
                        dc.TStandarDevelopWorker.InsertOnSubmit(f);
                    }
                    // If this second submit fails the main row stays saved without its links, and
                    // the method logs the error and returns false.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "TStandarDevelop.Insert");
            }
            return false;
        }

        /// <summary>
        /// This instance is normally detached, so the stored row is loaded into the current context
        /// by ID and the values are copied onto it; the context tracks the loaded copy, not this
        /// one.
        /// </summary>
        public bool update()
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    TStandarDevelop ed = dc.TStandarDevelop.FirstOrDefault(p => p.ID == this.ID);
                    // No stored row with this ID (for example an unsaved instance with ID 0)
                    // returns false without writing.
                    if (ed == null)
                        return false;
                    // These three fields are turned from null into empty strings on this instance
                    // as well as in the saved row.
                    if (this.Uncertainty == null)
                        this.Uncertainty = string.Empty;
                    if (this.Accuracy == null)
                        this.Accuracy = string.Empty;
                    if (this.Error == null)
                        this.Error = string.Empty;
                    ed.Name = this.Name;
                    ed.Model = this.Model;
                    ed.Range = this.Range;
                    ed.Uncertainty = this.Uncertainty;
                    ed.Accuracy = this.Accuracy;
                    ed.Error = this.Error;
                    ed.Environment = this.Environment;
                    ed.Remark = this.Remark;
                    ed.IsVer = this.IsVer;
                    ed.IsCal = this.IsCal;
                    ed.IsTest = this.IsTest;
                    ed.IsCnal = this.IsCnal;
                    ed.IsExtend = this.IsExtend;
                    ed.NotShowInList = this.NotShowInList;
                    ed.Simple = this.Simple;
                    ed.Accordings = this.Accordings;
                    // Each item adds the line "No-PublishYear Name " plus a newline; for example
                    // No "A", PublishYear "B", Name "C" gives "A-B C ". An empty AccordingList
                    // stores an empty string.
                    StringBuilder sb = new StringBuilder();
                    foreach (V_Standar_According acc in this.AccordingList)
                    {
                        sb.AppendLine(acc.No + "-" + acc.PublishYear + " " + acc.Name + " ");
                    }
                    ed.Accordings = sb.ToString();
                    // Only fields that differ from the stored values are written, because only
                    // changed setters notify the context.
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "TStandarDevelop.Insert");
            }
            return false;
        }

        /// <summary>
        /// Removes only the main row found by ID, loaded into this context because this instance
        /// may not be attached to it; returns false when no such row exists.
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (dcQDataContext dc = dcQDataContext.GetContext())
                {
                    TStandarDevelop ed = dc.TStandarDevelop.FirstOrDefault(p => p.ID == this.ID);
                    if (ed == null)
                        return false;
                    dc.TStandarDevelop.DeleteOnSubmit(ed);
                    dc.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Exception, "TStandarDevelop.Delete");
            }
            return false;
        }

        /// <summary>
        /// One static args object with an empty property name, shared by all instances and reused
        /// for every changing event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }



}
