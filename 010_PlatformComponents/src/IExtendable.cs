/*
 * The contract that ExtendNodeTreeView uses to extend nodes on click or Enter.
 */
namespace Platform.Components
{
    public interface IExtendable
    {
        bool IsExtended { get; set; }
        void Extend();
    }
}
