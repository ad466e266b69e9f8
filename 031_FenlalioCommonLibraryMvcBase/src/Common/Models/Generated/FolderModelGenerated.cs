/*
 * Holds the folder's data as value nodes: each field is a node created in the constructor and
 * registered as a child with AddChildNode. The owner, the argument list and the query are related
 * models that point back at the folder through their own id fields. Change handlers on those nodes
 * rewrite the back-references when a related model is attached or removed. Clone copies the whole
 * graph, optionally as new records, and re-links the copies to the clone's id.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Properties are virtual with protected setters, so only this class and its subclasses replace
    /// the nodes. Callers change data through each node's Value.
    /// </summary>
    [Serializable()]
	public abstract class FolderModelGenerated : MVCEntityModelBase
    {
    
		#region Properties

		private StringValueNode _name;
        public virtual StringValueNode Name 
		{
            get { return _name; }
            protected set { _name = value; }
        }
		private StringValueNode _label;
        public virtual StringValueNode Label 
		{
            get { return _label; }
            protected set { _label = value; }
        }
		private StringValueNode _screenCode;
        public virtual StringValueNode ScreenCode 
		{
            get { return _screenCode; }
            protected set { _screenCode = value; }
        }
		private StringValueNode _sentenceCode;
        public virtual StringValueNode SentenceCode 
		{
            get { return _sentenceCode; }
            protected set { _sentenceCode = value; }
        }
		private StringValueNode _folderCode;
        public virtual StringValueNode FolderCode 
		{
            get { return _folderCode; }
            protected set { _folderCode = value; }
        }
		/// <summary>
		/// The change handler is moved off the old node and onto the new one. Each step happens
		/// only when that node holds no value at that moment, so a node assigned with a value
		/// already set gets no handler.
		/// </summary>
		private FolderOwnerModelValueNode _owner;
        public virtual FolderOwnerModelValueNode Owner
        {
            get { return _owner; }
            protected set
            {
                if (_owner != value)
                {
                    if (_owner != null && _owner.Value == null)
                        _owner.TypedValueChanged -= _owner_TypedValueChanged;

                    _owner = value;

                    if (_owner != null && _owner.Value == null)
                        _owner.TypedValueChanged += _owner_TypedValueChanged;

                }
            }
        }

        /// <summary>
        /// Keeps the owner's FolderIdId link in step with this folder. When the owner changes from
        /// A to B, A's link is set to null and B's is set to this folder's id. The id is read when
        /// the event fires, so an owner attached earlier gets whatever Id held at that time.
        /// </summary>
        void _owner_TypedValueChanged(ValueNodeValueChangedEventArguments<FolderOwnerModel, INode> args)
        {
            if (args.OldValue != null)
                args.OldValue.FolderIdId.Value = null;
            if (args.NewValue != null)
                args.NewValue.FolderIdId.Value = this.Id.Value;
        }
		private FolderArgumentModelValueNodeCollectionValueNode _arguments;
        public virtual FolderArgumentModelValueNodeCollectionValueNode Arguments
        {
            get { return _arguments; }
            // Unlike Owner and Query, the add and remove handlers are attached whether or not the
            // collection node has a value. They are taken off the old node first, so a discarded
            // collection no longer writes links.
            protected set
            {
                if (_arguments != value)
                {
                    if (_arguments != null)
                    {
                        _arguments.AddedValueItem -= ArgumentsOnAddedValueItem;
                        _arguments.RemovedValueItem -= ArgumentsOnRemovedValueItem;
                    }

                    _arguments = value;

                    if (_arguments != null)
                    {
                        _arguments.AddedValueItem += ArgumentsOnAddedValueItem;
                        _arguments.RemovedValueItem += ArgumentsOnRemovedValueItem;
                    }

                }
            }
        }

        /// <summary>
        /// A removed argument loses its link to this folder. An added argument gets this folder's
        /// current id, in the same way as the owner handler.
        /// </summary>
        private void ArgumentsOnRemovedValueItem(FolderArgumentModelValueNode childNode)
        {
            childNode.Value.FolderIdId.Value = null;
        }

        private void ArgumentsOnAddedValueItem(FolderArgumentModelValueNode childNode)
        {
            childNode.Value.FolderIdId.Value = this.Id.Value;
        }
		private FolderTypeValueNode _folderType;
        public virtual FolderTypeValueNode FolderType 
		{
            get { return _folderType; }
            protected set { _folderType = value; }
        }
		private CustomQueryModelValueNode _query;
        public virtual CustomQueryModelValueNode Query
        {
            get { return _query; }
            protected set
            {
                if (_query != value)
                {
                    if (_query != null && _query.Value == null)
                        _query.TypedValueChanged -= _query_TypedValueChanged;

                    _query = value;

                    if (_query != null && _query.Value == null)
                        _query.TypedValueChanged += _query_TypedValueChanged;

                }
            }
        }

        /// <summary>
        /// Same linking as for the owner, but through the query's FolderQueryId field.
        /// </summary>
        void _query_TypedValueChanged(ValueNodeValueChangedEventArguments<CustomQueryModel, INode> args)
        {
            if (args.OldValue != null)
                args.OldValue.FolderQueryId.Value = null;
            if (args.NewValue != null)
                args.NewValue.FolderQueryId.Value = this.Id.Value;
        }
		private StringValueNode _icon;
        public virtual StringValueNode Icon 
		{
            get { return _icon; }
            protected set { _icon = value; }
        }
		#endregion

		#region Construction
        /// <summary>
        /// Each property is assigned before AddChildNode reads it. The Owner, Arguments and Query
        /// setters run here, and this is where their handlers get attached; for Owner and Query,
        /// only if the new node starts empty.
        /// </summary>
        public FolderModelGenerated()
        {
			Name= new StringValueNode();
			this.AddChildNode(Name);
			Label= new StringValueNode();
			this.AddChildNode(Label);
			ScreenCode= new StringValueNode();
			this.AddChildNode(ScreenCode);
			SentenceCode= new StringValueNode();
			this.AddChildNode(SentenceCode);
			FolderCode= new StringValueNode();
			this.AddChildNode(FolderCode);
			Owner= new FolderOwnerModelValueNode();
			this.AddChildNode(Owner);
			Arguments= new FolderArgumentModelValueNodeCollectionValueNode();
			this.AddChildNode(Arguments);
			FolderType= new FolderTypeValueNode();
			this.AddChildNode(FolderType);
			Query= new CustomQueryModelValueNode();
			this.AddChildNode(Query);
			Icon= new StringValueNode();
			this.AddChildNode(Icon);

			// The folder's rules come from FolderModelValidator, whose generated base checks Name.
			Validator = new FolderModelValidator();

        }
		#endregion

		#region Methods
	    /// <summary>
	    /// Copies the folder without marking the result as new, by calling Clone(false).
	    /// </summary>
	    public override object Clone()
	    {
	        return this.Clone(false);
	    }

	    /// <summary>
	    /// Scalar nodes are copied by value. The owner, the query and each argument are cloned with
	    /// the same markAsNew flag. Arguments are copied only when at least one exists; otherwise
	    /// the clone keeps the node its constructor created. Example: cloning folder 7 with two
	    /// arguments and false gives a copy with id 7, whose two cloned arguments have FolderIdId
	    /// 7.
	    /// </summary>
	    public virtual FolderModel Clone(bool markAsNew)
	    {
	        FolderModel r = new FolderModel();
            r.Name.Value = this.Name.Value;
            r.Label.Value = this.Label.Value;
            r.ScreenCode.Value = this.ScreenCode.Value;
            r.SentenceCode.Value = this.SentenceCode.Value;
            r.FolderCode.Value = this.FolderCode.Value;
            r.Owner.Value = this.Owner.HasValue ? this.Owner.Value.Clone(markAsNew) : null;
            if (this.Arguments.HasValue && this.Arguments.Value.ChildNodesCount > 0)
	        {
	            r.Arguments.Value = new MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();
	            foreach (FolderArgumentModelValueNode child in this.Arguments.Value)
	            {
	                r.Arguments.Value.AddChildNode(new FolderArgumentModelValueNode(child.Value.Clone(markAsNew)));
	            }
	        }
            r.FolderType.Value = this.FolderType.Value;
            r.Query.Value = this.Query.HasValue ? this.Query.Value.Clone(markAsNew) : null;
            r.Icon.Value = this.Icon.Value;

            // The non-new clone keeps the original id; with markAsNew this id is replaced below.
            r.Id.Value= this.Id.Value;
            if (markAsNew)
            {
                r.MarkNew();
                // A fresh id keeps the new copy from colliding with the original; children cloned
                // above got markAsNew; owner, arguments and query get the final id below.
                r.Id = GenerateRandomId();
            }
            // Links are rewritten after the id is final, because the handlers may already have
            // linked values assigned above to an earlier id.
            if (r.Owner.HasValue)
                r.Owner.Value.FolderIdId.Value = r.Id.Value;
            if (r.Arguments.HasValue)
                foreach (FolderArgumentModelValueNode child in r.Arguments.Value)
                    child.Value.FolderIdId.Value = r.Id.Value;
            if (r.Query.HasValue)
                r.Query.Value.FolderQueryId.Value = r.Id.Value;
		    return r;
		}

        /// <summary>
        /// Flag that indicates that model has been changed since last persistence
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The folder counts as changed when its own base flag or any field node is dirty,
                // including the owner, argument and query nodes.
                return base.IsDirty
                    || this.Name.IsDirty
                    || this.Label.IsDirty
                    || this.ScreenCode.IsDirty
                    || this.SentenceCode.IsDirty
                    || this.FolderCode.IsDirty
                    || this.Owner.IsDirty
                    || this.Arguments.IsDirty
                    || this.FolderType.IsDirty
                    || this.Query.IsDirty
                    || this.Icon.IsDirty
                ;
            }
        }
        #endregion

    }
}
