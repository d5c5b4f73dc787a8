/*
 * Represents a company that departments belong to, and moves its data between the database and
 * callers by two routes. LINQ to SQL through DCUsersDataContext handles lookup, listing, ID
 * checks, insert and update. Typed table adapters and PlatformDBExecuter on the AppData connection
 * handle table filling, user lists and delete. The static helpers build Comp objects from
 * DepartmentComp entities. Most failures are caught: lookups return null or false, writes return
 * false, and table reads log the exception and carry on. Users cannot be added or removed through
 * this collection, and GetUserList reloads them by company ID on each call.
 */
using System;
using System.Collections.Generic;

using System.Linq;


using System.Data;

using Platform.Users.DataSet.DSPlatformUsersTableAdapters;

using Platform.EventLog;

using Platform.Data;

namespace Platform.Users
{
    /// <summary>
    /// 用户公司
    /// </summary>
    public class Comp : UserCollection

    {


        /// <summary>
        /// GetComp and GetCompList fill this property, but DataInsert and DataUpdate do not write
        /// it to the database.
        /// </summary>
        public string ShortName { get; set; }



        /// <summary>

        /// 新建用户公司对象

        /// </summary>

        public Comp()

            : base()

        {

        }



        /// <summary>

        /// 获取用户公司

        /// </summary>

        public static Comp GetComp(string compID)
        {

            // Each call creates a fresh context, so no entity is tracked from one method call to
            // the next.
            DCUsersDataContext context = DCUsersDataContext.GetContext();

            DepartmentComp myComp = null;

            try
            {

                // SingleOrDefault gives null when no row matches and throws when more than one row
                // has this CompID. That throw, like a connection failure, is swallowed and also
                // returns null, so callers cannot tell the two cases apart.
                myComp = (from p in context.DepartmentComp
                          where p.CompID == compID
                          select p).SingleOrDefault();

            }

            catch
            {

                return null;

            }

            if (myComp == null)

                return null;

            else

            {

                Comp comp = new Comp();

                comp.ID = myComp.CompID;

                comp.Name = myComp.CompName;

                comp.Order = myComp.ListOrder;
                comp.ShortName = myComp.ShortName;
                comp.CompCode = myComp.CompCode;

                return comp;

            }

        }



        /// <summary>

        /// 填充节点表

        /// </summary>

        public static void FillCompTable(DataSet.DSPlatformUsers.DepartmentCompDataTable table)

        {

            // This empty Comp only serves as the receiver for the instance FillDataTable; none of
            // its fields are read.
            Comp comp = new Comp();

            comp.FillDataTable(table);

            return;

        }



        /// <summary>

        /// 获取用户公司列表

        /// </summary>

        public static List<Comp> GetCompList()

        {

            List<Comp> compList = new List<Comp>();


            DCUsersDataContext context = DCUsersDataContext.GetContext();
            // Sorted by ListOrder ascending. There is no try block here, so query or connection
            // errors reach the caller, unlike in GetComp.
            var depts = from p in context.DepartmentComp orderby p.ListOrder select p;
            foreach (DepartmentComp item in depts)
            {
                compList.Add(new Comp()
                {
                    ID = item.CompID,
                    Name = item.CompName,
                    Order = item.ListOrder,
                    CompCode = item.CompCode,
                    ShortName = item.ShortName
                });
            }



            return compList;

        }



        /// <summary>

        /// 检查ID是否可用

        /// </summary>

        public static bool CheckIDOnly(string id)

        {

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {


                // The method returns true only when the query runs and finds no row with this ID.
                // A match, several matches (SingleOrDefault throws) or any database error all
                // return false, so false does not by itself mean the ID is taken.
                DepartmentComp dept = (from p in context.DepartmentComp
                                       where p.CompID == id
                                       select p).SingleOrDefault();

                if (dept == null)

                    return true;
            }
            catch

            {

                return false;

            }

            return false;

        }



        public static bool Delete(string id)
        {
            // A bare Comp with only ID set is enough, because DataDelete uses nothing else.
            Comp c = new Comp();
            c.ID = id;
            return c.DataDelete();
        }

        public override List<User> GetUserList()

        {

            UsersTableAdapter userTA = new UsersTableAdapter();

            // Reads the users for this company's ID from the AppData database and passes them to
            // SetUserList before returning the base list. A new query runs on every call.
            userTA.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.AppData);
            this.SetUserList(userTA.GetDataByCompID(this.ID));

            return base.GetUserList();

        }



        public override bool AddChild(User child)

        {

            // Returns false and changes nothing; users are not attached to a company through this
            // collection.
            return false;

        }



        public override bool RemoveChild(User child)

        {

            // Same as AddChild: returns false with no effect.
            return false;

        }



        public override void FillDataTable(DataTable table)

        {

            DepartmentCompTableAdapter compTableAdapter = new DepartmentCompTableAdapter();

            compTableAdapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.AppData);

            try

            {

                // ClearBeforeFill empties the table first, so refilling the same table does not
                // leave duplicate rows.
                compTableAdapter.ClearBeforeFill = true;

                // The cast requires a DepartmentCompDataTable. Any other DataTable throws
                // InvalidCastException here, before Fill runs; the catch logs it and the table is
                // left unchanged.
                compTableAdapter.Fill((DataSet.DSPlatformUsers.DepartmentCompDataTable)table);

            }

            catch (Exception ex)

            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DbEroor, "TORVODEXComp.FillDataTable()");

            }

        }



        public override DataTable GetDataTable()

        {

            DepartmentCompTableAdapter compTableAdapter = new DepartmentCompTableAdapter();

            compTableAdapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.AppData);

            try

            {

                return compTableAdapter.GetData();

            }

            catch (Exception ex)

            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.DbEroor, "TORVODEXComp.GetDataTable()");

                // On failure the caller gets an empty typed table instead of null, so binding code
                // can use the result directly.
                return new DataSet.DSPlatformUsers.DepartmentCompDataTable();

            }

        }



        public override bool DataInsert()

        {

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                // Only CompID, CompName and ListOrder are set on the new entity. A duplicate ID or
                // any other database error is logged and reported as false.
                context.DepartmentComp.InsertOnSubmit(new DepartmentComp() { CompID = this.ID, CompName = this.Name, ListOrder = this.Order });
                context.SubmitChanges();


            }
            catch (Exception ex)

            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "TORVODEXComp.InsertData()");

                return false;

            }

            return true;

        }



        public override bool DataUpdate()

        {

            DCUsersDataContext context = DCUsersDataContext.GetContext();

            try
            {
                // Re-reads the row in this method's own context, because SubmitChanges only sees
                // changes to entities loaded by the same context. Returns false when no row has
                // this ID.
                DepartmentComp comp = (from p in context.DepartmentComp
                                       where p.CompID == this.ID
                                       select p).SingleOrDefault();
                if (comp == null)
                    return false;
                // Only the name and order are copied onto the row; other columns keep their stored
                // values.
                comp.CompName = Name;
                comp.ListOrder = Order;
                context.SubmitChanges();

            }

            catch (Exception ex)

            {

                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Fail, "TORVODEXComp.UpdateData()");

                return false;

            }

            return true;

        }



        public override bool DataDelete()

        {

            // Departments that point at this company first get an empty CompID, and then the
            // company row is deleted. Both statements share the @id parameter and run as one
            // batch, joined by the semicolon at the end of the first string.
            String cmdTextAll = "update UserDepartment set CompID = '' where CompID = @id;";

            String cmdTextComp = "delete from DepartmentComp where CompID = @id";

            PlatformDBExecuter executer = new PlatformDBExecuter(PlatformDataBases.AppData);

            executer.AddPara("@id", ID);

            return executer.ExecuteSQL(cmdTextAll + cmdTextComp);

        }



    }

}
