/*
 * Represents a custom query as a tree of value nodes: string and number fields, three child
 * collections and one order-by child, all created and attached as child nodes in the constructor.
 * The collection and order-by setters wire event handlers so that a child model's back-reference
 * id is set to this entity's Id when it joins and cleared when it leaves. IsDirty combines the
 * entity's own flag with the flag of each child node. Clone copies the values and deep-clones the
 * children; with markAsNew it also gives the copy a random Id and points every child's
 * back-reference at that new Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// A generated class for the CustomQueryModel. Edits to this will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class CustomQueryModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each backing field holds a child node, not a raw value; the data lives in the node's
        /// Value. The constructor fills all ten fields before anything can read them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _queryNQL;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _querySQL;
        
        /// <summary>
        /// The three collection fields are watched through AddedValueItem and RemovedValueItem.
        /// Only their property setters attach those handlers, so writing a field directly would
        /// leave later children unlinked.
        /// </summary>
        private SelectedColumnModelValueNodeCollectionValueNode _selectedColumns;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _resultColumns;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainBomName;
        
        private WhereClauseModelValueNodeCollectionValueNode _rules;
        
        private OrderByClauseModelValueNode _orderBy;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _folderQueryId;
        
        /// <summary>
        /// The setter is protected, so outside code edits the text through Name.Value rather than
        /// by swapping the node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QueryNQL
        {
            get
            {
                return this._queryNQL;
            }
            protected set
            {
                this._queryNQL = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuerySQL
        {
            get
            {
                return this._querySQL;
            }
            protected set
            {
                this._querySQL = value;
            }
        }
        
        public virtual SelectedColumnModelValueNodeCollectionValueNode SelectedColumns
        {
            get
            {
                return this._selectedColumns;
            }
            // The equality check stops a repeated assignment from subscribing twice. Detaching
            // from the old collection before attaching to the new one keeps the replaced
            // collection from still writing this entity's Id into its children.
            protected set
            {
                if ((this._selectedColumns != value))
                {
                    if ((this._selectedColumns != null))
                    {
                        this._selectedColumns.AddedValueItem -= new System.Action<SelectedColumnModelValueNode>(this.SelectedColumnsOnAddedValueItem);
                        this._selectedColumns.RemovedValueItem -= new System.Action<SelectedColumnModelValueNode>(this.SelectedColumnsOnRemovedValueItem);
                    }
                    this._selectedColumns = value;
                    if ((this._selectedColumns != null))
                    {
                        this._selectedColumns.AddedValueItem += new System.Action<SelectedColumnModelValueNode>(this.SelectedColumnsOnAddedValueItem);
                        this._selectedColumns.RemovedValueItem += new System.Action<SelectedColumnModelValueNode>(this.SelectedColumnsOnRemovedValueItem);
                    }
                }
            }
        }
        
        /// <summary>
        /// Clearing to null means a removed column no longer points at this query.
        /// </summary>
        private void SelectedColumnsOnRemovedValueItem(SelectedColumnModelValueNode childNode)
        {
            childNode.Value.CustomQuerySelectedColumnsId.Value = default(global::System.Nullable<long>);
        }
        
        /// <summary>
        /// The Id is read when the child is added. For example, with Id.Value 42 a newly added
        /// column gets CustomQuerySelectedColumnsId 42. A later change to Id is not pushed to
        /// columns already in the list; Clone(true) relinks its own copy explicitly for that
        /// reason.
        /// </summary>
        private void SelectedColumnsOnAddedValueItem(SelectedColumnModelValueNode childNode)
        {
            childNode.Value.CustomQuerySelectedColumnsId.Value = this.Id.Value;
        }
        
        /// <summary>
        /// Follows the same attach and detach pattern as SelectedColumns, but maintains
        /// CustomQueryResultColumnsId on each result column.
        /// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode ResultColumns
        {
            get
            {
                return this._resultColumns;
            }
            protected set
            {
                if ((this._resultColumns != value))
                {
                    if ((this._resultColumns != null))
                    {
                        this._resultColumns.AddedValueItem -= new System.Action<QueryResultColumnModelValueNode>(this.ResultColumnsOnAddedValueItem);
                        this._resultColumns.RemovedValueItem -= new System.Action<QueryResultColumnModelValueNode>(this.ResultColumnsOnRemovedValueItem);
                    }
                    this._resultColumns = value;
                    if ((this._resultColumns != null))
                    {
                        this._resultColumns.AddedValueItem += new System.Action<QueryResultColumnModelValueNode>(this.ResultColumnsOnAddedValueItem);
                        this._resultColumns.RemovedValueItem += new System.Action<QueryResultColumnModelValueNode>(this.ResultColumnsOnRemovedValueItem);
                    }
                }
            }
        }
        
        private void ResultColumnsOnRemovedValueItem(QueryResultColumnModelValueNode childNode)
        {
            childNode.Value.CustomQueryResultColumnsId.Value = default(global::System.Nullable<long>);
        }
        
        private void ResultColumnsOnAddedValueItem(QueryResultColumnModelValueNode childNode)
        {
            childNode.Value.CustomQueryResultColumnsId.Value = this.Id.Value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainBomName
        {
            get
            {
                return this._mainBomName;
            }
            protected set
            {
                this._mainBomName = value;
            }
        }
        
        /// <summary>
        /// Follows the same pattern again; each where-clause child has its CustomQueryRulesId set
        /// on add and cleared on remove.
        /// </summary>
        public virtual WhereClauseModelValueNodeCollectionValueNode Rules
        {
            get
            {
                return this._rules;
            }
            protected set
            {
                if ((this._rules != value))
                {
                    if ((this._rules != null))
                    {
                        this._rules.AddedValueItem -= new System.Action<WhereClauseModelValueNode>(this.RulesOnAddedValueItem);
                        this._rules.RemovedValueItem -= new System.Action<WhereClauseModelValueNode>(this.RulesOnRemovedValueItem);
                    }
                    this._rules = value;
                    if ((this._rules != null))
                    {
                        this._rules.AddedValueItem += new System.Action<WhereClauseModelValueNode>(this.RulesOnAddedValueItem);
                        this._rules.RemovedValueItem += new System.Action<WhereClauseModelValueNode>(this.RulesOnRemovedValueItem);
                    }
                }
            }
        }
        
        private void RulesOnRemovedValueItem(WhereClauseModelValueNode childNode)
        {
            childNode.Value.CustomQueryRulesId.Value = default(global::System.Nullable<long>);
        }
        
        private void RulesOnAddedValueItem(WhereClauseModelValueNode childNode)
        {
            childNode.Value.CustomQueryRulesId.Value = this.Id.Value;
        }
        
        /// <summary>
        /// Unlike the collections, this is a single node watched through TypedValueChanged, which
        /// fires when its model is replaced.
        /// </summary>
        public virtual OrderByClauseModelValueNode OrderBy
        {
            get
            {
                return this._orderBy;
            }
            protected set
            {
                // The handler is attached only if the incoming node's Value is null at assignment
                // time, and detached only if the outgoing node's Value is null then. Whether
                // linking happens therefore depends on the node's state at the moment of
                // assignment.
                if ((this._orderBy != value))
                {
                    if (((this._orderBy != null) 
                                && (this._orderBy.Value == null)))
                    {
                        this._orderBy.TypedValueChanged -= new ValueNodeValueChangedEventHandler<OrderByClauseModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(this._orderBy_TypedValueChanged);
                    }
                    this._orderBy = value;
                    if (((this._orderBy != null) 
                                && (this._orderBy.Value == null)))
                    {
                        this._orderBy.TypedValueChanged += new ValueNodeValueChangedEventHandler<OrderByClauseModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(this._orderBy_TypedValueChanged);
                    }
                }
            }
        }
        
        /// <summary>
        /// When the model is swapped, for example A replaced by B while this Id is 7, A's
        /// CustomQueryOrderById becomes null and B's becomes 7. Either side may be null, so setting
        /// a model only links it and clearing one only unlinks it.
        /// </summary>
        private void _orderBy_TypedValueChanged(ValueNodeValueChangedEventArguments<OrderByClauseModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args)
        {
            if ((args.OldValue != null))
            {
                args.OldValue.CustomQueryOrderById.Value = default(global::System.Nullable<long>);
            }
            if ((args.NewValue != null))
            {
                args.NewValue.CustomQueryOrderById.Value = this.Id.Value;
            }
        }
        
        /// <summary>
        /// A plain number node with no linking handlers; changing it affects nothing else in this
        /// class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FolderQueryId
        {
            get
            {
                return this._folderQueryId;
            }
            protected set
            {
                this._folderQueryId = value;
            }
        }
        
        /// <summary>
        /// True if the entity itself or any of its ten child nodes reports changes. It dereferences
        /// every field, so each one must be non-null when this is read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty 
                            || (this._name.IsDirty 
                            || (this._description.IsDirty 
                            || (this._queryNQL.IsDirty 
                            || (this._querySQL.IsDirty 
                            || (this._selectedColumns.IsDirty 
                            || (this._resultColumns.IsDirty 
                            || (this._mainBomName.IsDirty 
                            || (this._rules.IsDirty 
                            || (this._orderBy.IsDirty 
                            || this._folderQueryId.IsDirty))))))))));
            }
        }
        
        /// <summary>
        /// Each node is assigned through its property, not its field, so that the collection and
        /// order-by setters attach their handlers. Each node is then added as a child so that it
        /// becomes part of this entity's tree.
        /// </summary>
        public CustomQueryModelGenerated()
        {
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            this.QueryNQL = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.QueryNQL);
            this.QuerySQL = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.QuerySQL);
            this.SelectedColumns = new SelectedColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SelectedColumns);
            this.ResultColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ResultColumns);
            this.MainBomName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MainBomName);
            this.Rules = new WhereClauseModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Rules);
            this.OrderBy = new OrderByClauseModelValueNode();
            this.AddChildNode(this.OrderBy);
            this.FolderQueryId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.FolderQueryId);
            // Validator is set after the child nodes exist.
            this.Validator = new CustomQueryModelValidator();
        }
        
        /// <summary>
        /// Same as Clone(false): the copy keeps the source Id and the children keep their existing
        /// back-references.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Copies the scalar values first, then deep-clones each collection and the order-by model
        /// using the same markAsNew flag. When markAsNew is true, it finally switches the copy to a
        /// fresh identity and relinks all the children to it.
        /// </summary>
        public virtual CustomQueryModel Clone(bool markAsNew)
        {
            CustomQueryModel copy = new CustomQueryModel();
            copy.Id.Value = this.Id.Value;
            copy.Name.Value = this.Name.Value;
            copy.Description.Value = this.Description.Value;
            copy.QueryNQL.Value = this.QueryNQL.Value;
            copy.QuerySQL.Value = this.QuerySQL.Value;
            // A collection is rebuilt only when it has a value with at least one child; otherwise
            // the copy keeps the empty collection node its constructor made.
            if (((this.SelectedColumns.HasValue 
                        && this.SelectedColumns.Value.ChildNodesCount > 0)))
            {
                // Each child model is cloned and wrapped in a new value node, so the copy shares
                // no child models with the source. The cloned back-reference ids still hold the
                // source Id until the markAsNew pass below.
                copy.SelectedColumns.Value = new NodeBase<SelectedColumnModelValueNode>();
                foreach (SelectedColumnModelValueNode childNode in this.SelectedColumns.Value)
                {
                    copy.SelectedColumns.Value.AddChildNode(new SelectedColumnModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            if (((this.ResultColumns.HasValue 
                        && this.ResultColumns.Value.ChildNodesCount > 0)))
            {
                // Result columns are deep-cloned the same way as selected columns.
                copy.ResultColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
                foreach (QueryResultColumnModelValueNode childNode in this.ResultColumns.Value)
                {
                    copy.ResultColumns.Value.AddChildNode(new QueryResultColumnModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            copy.MainBomName.Value = this.MainBomName.Value;
            if (((this.Rules.HasValue 
                        && this.Rules.Value.ChildNodesCount > 0)))
            {
                // Where-clause rules are deep-cloned the same way, keeping their order.
                copy.Rules.Value = new NodeBase<WhereClauseModelValueNode>();
                foreach (WhereClauseModelValueNode childNode in this.Rules.Value)
                {
                    copy.Rules.Value.AddChildNode(new WhereClauseModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            // The order-by model is cloned only if present; otherwise the copy's order-by value is
            // set to null.
            copy.OrderBy.Value = ((this.OrderBy.HasValue ? this.OrderBy.Value.Clone(markAsNew) : null));
            copy.Id.Value = this.Id.Value;
            copy.FolderQueryId.Value = this.FolderQueryId.Value;
            // Without this block the copy is an exact twin and links back to the source Id. With
            // it, for example, a source Id of 42 becomes a random Id r, and every selected column,
            // result column, rule and the order-by model is repointed from 42 to r.
            if (markAsNew)
            {
                copy.MarkNew();
                // The random Id replaces the copied one; the children are linked to it below.
                copy.Id = MVCEntityModelBase.GenerateRandomId();
                // Collections that were left empty by the rebuild above have nothing to relink;
                // HasValue guards the loop.
                if (copy.SelectedColumns.HasValue)
                {
                    foreach (SelectedColumnModelValueNode childNode in copy.SelectedColumns.Value)
                    {
                        childNode.Value.CustomQuerySelectedColumnsId.Value = copy.Id.Value;
                    }
                }
                if (copy.ResultColumns.HasValue)
                {
                    foreach (QueryResultColumnModelValueNode childNode in copy.ResultColumns.Value)
                    {
                        childNode.Value.CustomQueryResultColumnsId.Value = copy.Id.Value;
                    }
                }
                if (copy.Rules.HasValue)
                {
                    foreach (WhereClauseModelValueNode childNode in copy.Rules.Value)
                    {
                        childNode.Value.CustomQueryRulesId.Value = copy.Id.Value;
                    }
                }
                // The order-by model is relinked the same way, to the copy's new Id.
                if (copy.OrderBy.HasValue)
                {
                    copy.OrderBy.Value.CustomQueryOrderById.Value = copy.Id.Value;
                }
            }
            // The caller owns the returned copy; it is not attached to any parent node.
            return copy;
        }
    }
}
