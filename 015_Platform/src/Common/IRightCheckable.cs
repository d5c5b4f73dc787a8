/*
 * Defines a contract for applying a user's permission set, and the six add, delete, edit, print,
 * search and show flags that set exposes.
 */
using Platform.Common;

namespace Platform.Common
{
    public interface IRightCheckable
    {
        void CheckUserRights(IRightGetable userRight);
    }

    public interface IRightGetable
    {
        bool CanAdd { get; set; }
        bool CanDelete { get; set; }
        bool CanEdit { get; set; }
        bool CanPrint { get; set; }
        bool CanSearch { get; set; }
        bool CanShow { get; set; }
    }
}
