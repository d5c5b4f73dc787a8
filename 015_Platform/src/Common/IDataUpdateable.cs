/*
 * Lets an object update its own data, returning whether it succeeded.
 */
namespace Platform.Common
{
    public interface IDataUpdateable
    {
        bool DataUpdate();
    }
}
