/*
 * Lets an object insert its own data, returning whether it succeeded.
 */
namespace Platform.Common
{
    public interface IDataInsertable
    {
        bool DataInsert();
    }
}
