namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// Node of the model tree holding children of type T, its state flags and the messages of its
    /// last validation. A node made with a parent is added to that parent's children.
    /// </summary>
    /// <typeparam name="T">The type of the child nodes.</typeparam>
    [Serializable]
    public class NodeBase<T> : INode<T>, IEnumerable<T> where T : INode
    {
        private readonly List<T> _childNodes = new List<T>();
        private INodeIdentifier _nodeId;
        private bool _isEnabled = true;
        private bool _isVisible = true;
        private bool _isValid = true;
        private bool _wasValid = true;
        private List<IMessage> _validationMessages;
        private Action<T> _addedChildNode;
        private Action<T> _removedChildNode;

        /// <summary>
        /// Constructor. The node is named after its type, with the same label.
        /// </summary>
        public NodeBase()
        {
            string name = GetType().Name;
            _nodeId = new NodeIdentifier { Name = name, Label = name, Owner = this };
        }

        /// <summary>
        /// Constructor that adds the new node to the children of parentNode.
        /// </summary>
        public NodeBase(INode parentNode)
            : this()
        {
            if (parentNode != null)
            {
                parentNode.AddChildNode(this);
            }
        }

        /// <summary>
        /// Raised after a child was added.
        /// </summary>
        public event Action<T> AddedChildNode
        {
            add { _addedChildNode += value; }
            remove { _addedChildNode -= value; }
        }

        /// <summary>
        /// Raised after a child was removed.
        /// </summary>
        public event Action<T> RemovedChildNode
        {
            add { _removedChildNode += value; }
            remove { _removedChildNode -= value; }
        }

        /// <summary>
        /// Rule run by Validate on this node, after the node's own checks.
        /// </summary>
        public INodeValidator Validator { get; set; }

        public IEnumerable<T> ChildNodes
        {
            get { return _childNodes.AsReadOnly(); }
        }

        /// <summary>
        /// A node is dirty when any of its children is.
        /// </summary>
        public virtual bool IsDirty
        {
            get { return _childNodes.Any(child => child != null && child.IsDirty); }
        }

        public virtual bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public virtual bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public bool HasChildNodes
        {
            get { return _childNodes.Count > 0; }
        }

        /// <summary>
        /// A plain node has a value when it has children.
        /// </summary>
        public virtual bool HasValue
        {
            get { return HasChildNodes; }
        }

        public virtual INodeIdentifier NodeId
        {
            get { return _nodeId; }
            set { _nodeId = value; }
        }

        public int ChildNodesCount
        {
            get { return _childNodes.Count; }
        }

        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }

        public bool WasValid
        {
            get { return _wasValid; }
            set { _wasValid = value; }
        }

        /// <summary>
        /// Null until a message is added.
        /// </summary>
        public IEnumerable<IMessage> ValidationMessages
        {
            get { return _validationMessages; }
            set { _validationMessages = value == null ? null : value.ToList(); }
        }

        public string StepName { get; set; }

        public bool IsSemiRequired { get; set; }

        public INumericValueWrapper MinValue { get; set; }

        public INumericValueWrapper MaxValue { get; set; }

        /// <summary>
        /// True when the last validation recorded any message.
        /// </summary>
        public bool HasValidationErrors
        {
            get { return _validationMessages != null && _validationMessages.Count > 0; }
        }

        public bool HasChildNode(T childNode)
        {
            return _childNodes.Contains(childNode);
        }

        /// <summary>
        /// Adds the child once; adding a child already present does nothing.
        /// </summary>
        public void AddChildNode(T childNode)
        {
            if (childNode == null)
            {
                throw new ArgumentNullException("childNode");
            }
            if (!_childNodes.Contains(childNode))
            {
                _childNodes.Add(childNode);
                if (_addedChildNode != null)
                {
                    _addedChildNode(childNode);
                }
            }
        }

        /// <summary>
        /// Adds the children in order, as AddChildNode does.
        /// </summary>
        public void AddChildNodes(IEnumerable<T> childNodes)
        {
            foreach (T childNode in childNodes)
            {
                AddChildNode(childNode);
            }
        }

        public T GetChildNodeAt(int idx)
        {
            return _childNodes[idx];
        }

        /// <summary>
        /// The child at idx.
        /// </summary>
        public T this[int idx]
        {
            get { return _childNodes[idx]; }
        }

        /// <summary>
        /// True when the source that filled this list holds more entries than were loaded (paging).
        /// </summary>
        public bool HasMoreChildNodes { get; set; }

        /// <summary>
        /// Starts the node with an empty child list and no more entries to load; no events are raised.
        /// </summary>
        public void InitializeChildNodes()
        {
            _childNodes.Clear();
            HasMoreChildNodes = false;
        }

        /// <summary>
        /// Adds the children in order, as AddChildNode does.
        /// </summary>
        public void AddRange(IEnumerable<T> childNodes)
        {
            AddChildNodes(childNodes);
        }

        /// <summary>
        /// Inserts the child at idx, once; a child already present is not inserted again.
        /// </summary>
        public void InsertChildNode(int idx, T childNode)
        {
            if (childNode == null)
            {
                throw new ArgumentNullException("childNode");
            }
            if (!_childNodes.Contains(childNode))
            {
                _childNodes.Insert(idx, childNode);
                if (_addedChildNode != null)
                {
                    _addedChildNode(childNode);
                }
            }
        }

        /// <summary>
        /// Removes the child at idx, raising RemovedChildNode.
        /// </summary>
        public void RemoveChildNodeAt(int idx)
        {
            T child = _childNodes[idx];
            _childNodes.RemoveAt(idx);
            if (_removedChildNode != null)
            {
                _removedChildNode(child);
            }
        }

        /// <summary>
        /// True when any child matches the predicate.
        /// </summary>
        public bool Exists(Predicate<T> match)
        {
            return _childNodes.Exists(match);
        }

        /// <summary>
        /// Sorts the children in place by the key; children with equal keys keep their order.
        /// </summary>
        public void OrderChildNodesBy<TKey>(Func<T, TKey> keySelector)
        {
            List<T> ordered = _childNodes.OrderBy(keySelector).ToList();
            _childNodes.Clear();
            _childNodes.AddRange(ordered);
        }

        public bool RemoveChildNode(T childNode)
        {
            bool removed = _childNodes.Remove(childNode);
            if (removed && _removedChildNode != null)
            {
                _removedChildNode(childNode);
            }
            return removed;
        }

        /// <summary>
        /// Removes the children one by one, so RemovedChildNode is raised for each.
        /// </summary>
        public void ClearChildNodes()
        {
            foreach (T child in _childNodes.ToList())
            {
                RemoveChildNode(child);
            }
        }

        /// <summary>
        /// Keeps the current result as WasValid and starts a clean one.
        /// </summary>
        public virtual void ResetValidation()
        {
            _wasValid = _isValid;
            _isValid = true;
            _validationMessages = null;
        }

        /// <summary>
        /// Validates the visible, enabled children of this node and then the node itself. Nodes
        /// already in visitedNodes are not validated again.
        /// </summary>
        public bool Validate(HashSet<string> visitedNodes = default(HashSet<string>))
        {
            if (visitedNodes == null)
            {
                visitedNodes = new HashSet<string>();
            }
            if (_nodeId != null && _nodeId.Id != null && !visitedNodes.Add(_nodeId.Id))
            {
                return _isValid;
            }

            ResetValidation();
            // The children are validated first: each starts by resetting its own state, so the
            // messages this node's validator puts on a child (a required field) must come after.
            bool isValid = true;
            foreach (T child in _childNodes.ToList())
            {
                if (child != null && child.ShouldValidate())
                {
                    isValid &= child.Validate(visitedNodes);
                }
            }
            isValid &= OnValidate();
            _isValid = _isValid && isValid;
            return _isValid;
        }

        public void AddValidationMessage(IMessage msg)
        {
            if (msg == null)
            {
                throw new ArgumentNullException("msg");
            }
            if (_validationMessages == null)
            {
                _validationMessages = new List<IMessage>();
            }
            _validationMessages.Add(msg);
            // An error makes the node invalid, so the validation summary shows it.
            if (msg.MessageType == MessageType.Error)
            {
                _isValid = false;
            }
        }

        /// <summary>
        /// The node's own checks: the Validator when one is set.
        /// </summary>
        protected virtual bool OnValidate()
        {
            if (Validator != null)
            {
                return Validator.Validate(this);
            }
            return true;
        }

        /// <summary>
        /// The identifier's owner and label are not serialized: the owner is set back to this
        /// node and a missing label falls back to the name, as for a new node.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            NodeIdentifier nodeId = _nodeId as NodeIdentifier;
            if (nodeId != null)
            {
                nodeId.Owner = this;
                if (nodeId.Label == null)
                {
                    nodeId.Label = nodeId.Name;
                }
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _childNodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region INode members taking untyped children

        IEnumerable<INode> INode.ChildNodes
        {
            get { return _childNodes.Cast<INode>(); }
        }

        bool INode.HasChildNode(INode childNode)
        {
            return childNode is T && HasChildNode((T)childNode);
        }

        void INode.AddChildNode(INode childNode)
        {
            AddChildNode((T)childNode);
        }

        INode INode.GetChildNodeAt(int idx)
        {
            return GetChildNodeAt(idx);
        }

        bool INode.RemoveChildNode(INode childNode)
        {
            return childNode is T && RemoveChildNode((T)childNode);
        }

        #endregion
    }

    /// <summary>
    /// Node whose children are any nodes.
    /// </summary>
    [Serializable]
    public class NodeBase : NodeBase<INode>
    {
        public NodeBase()
            : base()
        { }

        public NodeBase(INode parentNode)
            : base(parentNode)
        { }
    }
}
