/*
 * Lets an object show a delete dialog and expose a DelDialogShowing event.
 */
namespace Platform.Common
{
    public interface IShowDelDialogable
    {
        void ShowDelDialog();
        event DialogShowingEventHandler DelDialogShowing;
    }
}
