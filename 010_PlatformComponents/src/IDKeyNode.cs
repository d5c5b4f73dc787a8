/*
 * A tree node that carries an integer ID and a string key and fills itself in once, on demand.
 * Extend adds a marker to its text and lets the UI repaint. It then raises Extending, where
 * subscribers or subclass overrides add children, expands the node, and raises Extended. The
 * IsExtended flag stops later calls from repeating this until ReExtend clears both the children
 * and the flag.
 */
using System.Windows.Forms;
using System.Threading;

namespace Platform.Components
{
    public delegate void ExtendingEventHandler(TreeNode node);

    public class IDKeyNode : TreeNode, IExtendable
    {
        public event ExtendingEventHandler Extending;
        public event ExtendingEventHandler Extended;

        private bool _isext;
        private int _id;
        private string _key;
        public IDKeyNode()
        {
            _isext = false;
        }
        public int IDValue
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public string KeyValue
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
        public bool IsExtended
        {
            get
            {
                return _isext;
            }
            set
            {
                _isext = value;
            }
        }
        public void Extend()
        {
            if (_isext) return;
            // Set before the work so that a second click during DoEvents returns early. It is
            // reset on failure so a later call can try again.
            _isext = true;
            string text = this.Text;
            this.Text += "[正在展开...]";
            // Handles pending messages so the marker text is painted before the work starts.
            Application.DoEvents();
            Thread.Sleep(200);
            try
            {
                this.OnExtending();
            }
            catch
            {
                _isext = false;
                throw;
            }
            this.Text = text;
            this.Expand();
            this.OnExtended();
        }
        public void ReExtend()
        {
            this.Nodes.Clear();
            _isext = false;
            this.Extend();
        }
        protected virtual void OnExtending()
        {
            if (this.Extending != null)
                this.Extending(this);
        }
        protected virtual void OnExtended()
        {
            if (this.Extended != null)
                this.Extended(this);
        }
    }
}
