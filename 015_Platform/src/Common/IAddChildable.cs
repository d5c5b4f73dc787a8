/*
 * Lets an object add or remove a child, each reporting success.
 */
namespace Platform.Common
{
    public interface IAddChildable
    {
        bool AddChild(object child);
        bool RemoveChild(object child);
    }
}
