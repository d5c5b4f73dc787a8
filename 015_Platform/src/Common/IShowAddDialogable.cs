/*
 * Lets an object show an add dialog; DialogShowingEventHandler passes only the sender.
 */
namespace Platform.Common
{
    public delegate void DialogShowingEventHandler(object sender);
    
    public interface IShowAddDialogable
    {
        void ShowAddDialog();
        event DialogShowingEventHandler AddDialogShowing;
    }
}
