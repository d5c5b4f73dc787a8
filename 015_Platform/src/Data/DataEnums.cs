/*
 * Lists the databases the platform can address and the field types matching FieldConverter's
 * conversions. Values are numbered in order from 0.
 */
using System;

namespace Platform.Data
{
    public enum PlatformDataBases
    {
        DbCatalog = 0, DbMain, DbOA, Platform, LinqTester, Main, DeviceDataBase, DBPublic, Platform_Quotation, PlatformUsersDb, PlatformData_UsersZH_CHT, DBMain, Solution_Security, Users, PlatformBase, AppData, sysmanage, HJSConn, dbtesting, db_BaseData, EMS, Cert, QualityTesting, PublicDB, LocalMain, CustomDB
    }

    public enum DataTypes
    {
        String = 0, Bool, Int, Int16, DateTime, Double, Decimal
    }
}
