/*
 * Lets an object attach itself to a parent or detach from it, reporting success.
 */
namespace Platform.Common
{
    public interface IAppendToParentable
    {
        bool AppendTo(object parent);
        bool Remove(object parent);
    }
}
