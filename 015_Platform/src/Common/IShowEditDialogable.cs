/*
 * Lets an object show an edit dialog and expose an EditDialogShowing event.
 */
namespace Platform.Common
{
    public interface IShowEditDialogable
    {
        void ShowEditDialog();
        event DialogShowingEventHandler EditDialogShowing;
    }
}
