using System;

namespace Platform.Data
{
    public enum PlatformDataBases
    {
        DbCatalog = 0, DbMain, DbOA
    }

    public enum DataTypes
    {
        String = 0, Bool, Int, Int16, DateTime, Double, Decimal
    }
}
