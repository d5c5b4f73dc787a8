 
/*
 * Opens child windows inside an MDI parent, maximised, and reuses one that is already open.
 * ShowChildForm keeps one child per form type, while ShowChildFormNew tells children of the same
 * type apart by their caption.
 */
using System.Windows.Forms;

namespace Platform.Components
{
    public class MDIFormControler
    {
        public static void ShowChildForm<T>(Form mdiParent) where T : Form, new()
        {
            // The first child of type T, including subclasses, is maximised and activated instead
            // of a second one being opened.
            foreach (Form f in mdiParent.MdiChildren )
            {
                if (f is T)
                {
                    if (f.WindowState != FormWindowState.Maximized)
                    {
                        f.WindowState = FormWindowState.Maximized;
                    }
                    f.Activate();
                    return;
                }
            }
            T childForm = new T();
            childForm.MdiParent = mdiParent;
            childForm.WindowState = FormWindowState.Maximized;
            childForm.Show();
            
        }

        public static void ShowChildFormNew<T>(Form mdiParent) where T : Form, new()
        {
            // Built before the search because its caption is needed for the comparison; if a match
            // is found, the method returns without showing this instance.
            T newForm = new T();
            foreach (Form f in mdiParent.MdiChildren)//遍历MDI容器上的子窗体
            {
                if (f is T)
                {
                    if (newForm.Text == f.Text)//判断子窗体是否被打开过
                    {
                        if (f.WindowState != FormWindowState.Maximized)
                        {
                            f.WindowState = FormWindowState.Maximized;
                        }
                        f.Activate();
                        return;
                    }
                }
            }
            newForm.MdiParent = mdiParent;
            newForm.WindowState = FormWindowState.Maximized;
            newForm.Show();
        }

    }
}
