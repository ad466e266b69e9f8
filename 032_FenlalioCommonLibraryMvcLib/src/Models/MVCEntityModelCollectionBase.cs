namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using Collections;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Represents a collection of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase{T}">ValueNodeBase</see> objects that are able to support <typeparamref name="MT"/> objects.
    /// </summary>
    /// <typeparam name="T">The base value node type that represents the object in the collection.</typeparam>
    /// <typeparam name="MT">The type of item to support for the value nodes in this collection.</typeparam>
    [Serializable]
    public class MVCModelValueNodeCollectionBase<T, MT> : TreeModel.ValueNodeCollectionBase<T, MT> where T : MVCModelValueNodeBase<MT> where MT : IMVCModel
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public MVCModelValueNodeCollectionBase()
        { }
    }

    /// <summary>
    /// Represents a collection of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase{T}">ValueNodeBase</see> objects that are able to support <typeparamref name="MT"/> objects.
    /// </summary>
    /// <typeparam name="T">The value node type that represents the object in the collection.</typeparam>
    /// <typeparam name="MT">The type of item to support for the value nodes in this collection.</typeparam>
    [Serializable]
    public class MVCEntityModelValueNodeCollectionBase<T, MT> : MVCModelValueNodeCollectionBase<T, MT> where T : MVCEntityModelValueNodeBase<MT> where MT : MVCEntityModelBase
    {
        private Action<T> _addedValueItem;
        private Action<T> _removedValueItem;
        /// <summary>
        /// Ids of persisted items removed since the collection was loaded, kept so they can be
        /// deleted later.
        /// </summary>
        private CustomList<long> _removedIds = new CustomList<long>();

        /// <summary>
        /// The default constructor.
        /// </summary>
        public MVCEntityModelValueNodeCollectionBase()
        { }

        /// <summary>
        /// Called when an item is added.
        /// </summary>
        public event Action<T> AddedValueItem
        {
            add
            {
                Action<T> addedChildNode = _addedValueItem;
                Action<T> comparand;
                do
                {
                    comparand = addedChildNode;
                    Action<T> handler3 = (Action<T>)Delegate.Combine(comparand, value);
                    addedChildNode = System.Threading.Interlocked.CompareExchange(ref _addedValueItem, handler3, comparand);
                }
                while (!object.ReferenceEquals(addedChildNode, comparand));
            }
            remove
            {
                Action<T> addedChildNode = _addedValueItem;
                Action<T> comparand;
                do
                {
                    comparand = addedChildNode;
                    Action<T> handler3 = (Action<T>)Delegate.Remove(comparand, value);
                    addedChildNode = System.Threading.Interlocked.CompareExchange(ref _addedValueItem, handler3, comparand);
                }
                while (!object.ReferenceEquals(addedChildNode, comparand));
            }
        }

        /// <summary>
        /// Event raised when an item is removed from the collection.
        /// </summary>
        public event Action<T> RemovedValueItem
        {
            add
            {
                Action<T> removedChildNode = _removedValueItem;
                Action<T> comparand;
                do
                {
                    comparand = removedChildNode;
                    Action<T> handler3 = (Action<T>)Delegate.Combine(comparand, value);
                    removedChildNode = System.Threading.Interlocked.CompareExchange(ref _removedValueItem, handler3, comparand);
                }
                while (!object.ReferenceEquals(removedChildNode, comparand));
            }

            remove
            {
                Action<T> removedChildNode = _removedValueItem;
                Action<T> comparand;
                do
                {
                    comparand = removedChildNode;
                    Action<T> handler3 = (Action<T>)Delegate.Remove(comparand, value);
                    removedChildNode = System.Threading.Interlocked.CompareExchange(ref _removedValueItem, handler3, comparand);
                }
                while (!object.ReferenceEquals(removedChildNode, comparand));
            }
        }

        /// <summary>
        /// List of the Ids that were removed from the collection.
        /// </summary>
        public CustomList<long> RemovedIds { get { return this._removedIds; } }

        /// <summary>
        /// Gets or sets the node collection.
        /// </summary>
        public override NodeBase<T> Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // Compares references, so assigning the same container again does nothing.
                if (base.Value != value)
                {
                    if ((base.Value != null) && (value == null))
                    {
                        // The children are cleared while the handlers are still attached, so the
                        // removal of each persisted item is recorded in RemovedIds.
                        base.Value.ClearChildNodes();
                    }

                    if (base.Value != null)
                    {
                        // Handlers are detached from the old container so it no longer updates
                        // this collection.
                        base.Value.AddedChildNode -= OnAddedItem;
                        base.Value.RemovedChildNode -= OnRemovedItem;
                    }

                    base.Value = value;

                    // Handlers are attached only after base.Value is assigned, so they are never
                    // hooked twice.
                    if (value != null)
                    {
                        base.Value.AddedChildNode += OnAddedItem;
                        base.Value.RemovedChildNode += OnRemovedItem;
                    }
                }
            }
        }

        private void OnRemovedItem(T childNode)
        {
            if (childNode.HasValue)
            {
                // New items have no stored id, so only persisted ones are recorded.
                if (childNode.Value.IsNew == false)
                {
                    this._removedIds.Add(childNode.Value.Id.Value.Value);
                }
            }
            OnRemovedValueItem(childNode);
        }

        private void OnAddedItem(T childNode)
        {
            // A re-added item is taken off the removed list, so it is not deleted afterwards.
            if (_removedIds.Count > 0 && childNode.HasValue && childNode.Value.IsNew == false)
            {
                this._removedIds.Remove(childNode.Value.Id.Value.Value);
            }
            OnAddedValueItem(childNode);
        }

        /// <summary>
        /// A method called when a child was added.
        /// </summary>
        protected virtual void OnAddedValueItem(T childNode)
        {
            // Reads the field once per check. Handlers receive the child node itself.
            if (_addedValueItem != null)
                _addedValueItem(childNode);
        }

        /// <summary>
        /// A method called when a child was removed.
        /// </summary>
        protected virtual void OnRemovedValueItem(T childNode)
        {
            if (_removedValueItem != null)
                _removedValueItem(childNode);
        }



    }
}
