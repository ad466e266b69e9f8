using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// Limits validation to the nodes added to it, for the thread that created it, until it is
    /// disposed. With no context every node is validated.
    /// </summary>
    public sealed class NodeValidationContext : IDisposable
    {
        [ThreadStatic]
        private static NodeValidationContext _current;

        private readonly NodeValidationContext _previous;
        private readonly HashSet<INode> _nodes = new HashSet<INode>();
        private readonly List<INode> _addedNodes = new List<INode>();
        private bool _disposed;

        public NodeValidationContext()
        {
            _previous = _current;
            _current = this;
        }

        public void AddNodes(IEnumerable<INode> nodes)
        {
            if (nodes == null)
            {
                return;
            }
            foreach (INode node in nodes)
            {
                AddNode(node);
            }
        }

        /// <summary>
        /// Adds one node; a node added twice is listed twice in Nodes.
        /// </summary>
        public void AddNode(INode node)
        {
            if (node != null)
            {
                _nodes.Add(node);
                _addedNodes.Add(node);
            }
        }

        /// <summary>
        /// The nodes added to this context, in the order they were added.
        /// </summary>
        public IEnumerable<INode> Nodes
        {
            get { return _addedNodes.AsReadOnly(); }
        }

        /// <summary>
        /// True when no context is open, or the open context holds the node.
        /// </summary>
        public static bool ShouldValidateNode(INode node)
        {
            NodeValidationContext context = _current;
            return context == null || (node != null && context._nodes.Contains(node));
        }

        /// <summary>
        /// Whether the named rule of the node is checked: rules follow their node.
        /// </summary>
        public static bool ShouldValidateNodeRule(INode node, string ruleName)
        {
            return ShouldValidateNode(node);
        }

        /// <summary>
        /// Closes the context; the one open before it applies again.
        /// </summary>
        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                if (_current == this)
                {
                    _current = _previous;
                }
            }
        }
    }
}
