using System;

namespace FastReport.Olap.Types
{
    /// <summary>
    /// Carries a node handle in the form used by the provider, usually an integer or string.
    /// </summary>
    public class NodeEventArgs : EventArgs
    {
        private object node;

        /// <summary>
        /// Node.
        /// </summary>
        public object Node
        {
            get
            {
                return node;
            }
        }

        public NodeEventArgs(object Node)
        {
            this.node = Node;
        }
    }

    /// <summary>
    /// Handlers may overwrite NodeKind; the provider reads it back after raising the event.
    /// </summary>
    public class NodeKindEventArgs : NodeEventArgs
    {
        public NodeKind NodeKind;

        public NodeKindEventArgs(object Node, NodeKind Kind)
          : base(Node)
        {
            this.NodeKind = Kind;
        }
    }

    /// <summary>
    /// Event arguments for the <see cref="CustomNodeProvider.AfterCloseUp"/> event.
    /// </summary>
    public class AfterCloseUpEventArgs : EventArgs
    {
        /// <summary>
        /// Read-only after construction, so handlers cannot change it.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// Value TRUE if data was updated in dropdown provider.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return cancel;
            }
        }

        /// <summary>
        /// The parameter name matches the property; the value is stored in the private field.
        /// </summary>
        public AfterCloseUpEventArgs(bool Cancel)
        {
            this.cancel = Cancel;
        }
    }
}
