/*
 * Lets an object delete its own data, returning whether it succeeded.
 */
namespace Platform.Common
{
    public interface IDataDeleteable
    {
        bool DataDelete();
    }
}
