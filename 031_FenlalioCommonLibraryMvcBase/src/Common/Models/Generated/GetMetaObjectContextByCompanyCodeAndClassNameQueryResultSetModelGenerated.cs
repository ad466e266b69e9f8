/*
 * Defines the abstract base for one row of the meta object context result set. Each column is held
 * as a typed value node: Int64, string, boolean, or one of three node types specific to this
 * model. The constructor creates every node, passes each one to AddChildNode and then assigns the
 * model's validator. IsDirty combines the base flag with the flag of every node. Outside code can
 * read each node through its property but cannot replace it, because the setters are protected.
 * Adding a column needs a field, a property, a create-and-register pair in the constructor and an
 * IsDirty term, all kept in step.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		#region Fields

		#region Private Fields

		/// <summary>
		/// The backing fields start null and are all filled by the constructor, so they are not
		/// null after construction unless a subclass sets one back to null through a protected
		/// setter.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _key;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _type;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _deleted;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _text;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _limitedValues;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMultiSelection;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isRequired;
		/// <summary>
		/// Unlike the other fields, this node, Event and MetaObjectContextOption use unqualified
		/// types. These are found through this namespace, its enclosing namespaces or the using
		/// directive, not among the MvcLib value node types.
		/// </summary>
		private EventLevelValueNode _eventLevel;
		private EventActionValueNode _event;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventTarget;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyLocation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyMethod;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyClass;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _metaObjectContextId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _metaObjectContextName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _metaObjectContextFieldName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _metaObjectContextValue;
		private MetaObjectContextOptionValueNode _metaObjectContextOption;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _pageIdentificationId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageIdentificationName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageIdentificationDescription;
		/// <summary>
		/// PageIdentificationPageId is a string node, unlike the three Int64 id nodes (Id,
		/// MetaObjectContextId, PageIdentificationId), so code reading it must not expect a number.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageIdentificationPageId;

		#endregion // Private Fields
		#endregion // Fields

		#region Properties

		/// <summary>
		/// Each getter returns the node instance itself, so reads and writes of the column value go
		/// through that node object. The protected setter lets only this class and its subclasses
		/// swap the node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Key
		{
			get { return _key; }
			protected set { _key = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Deleted
		{
			get { return _deleted; }
			protected set { _deleted = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Text
		{
			get { return _text; }
			protected set { _text = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LimitedValues
		{
			get { return _limitedValues; }
			protected set { _limitedValues = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMultiSelection
		{
			get { return _isMultiSelection; }
			protected set { _isMultiSelection = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsRequired
		{
			get { return _isRequired; }
			protected set { _isRequired = value; }
		}

		/// <summary>
		/// IsDirty reads this node through the virtual property. A subclass override that returns a
		/// different instance from the one passed to AddChildNode in the constructor makes the
		/// dirty check and that registration refer to different nodes.
		/// </summary>
		public virtual EventLevelValueNode EventLevel
		{
			get { return _eventLevel; }
			protected set { _eventLevel = value; }
		}

		public virtual EventActionValueNode Event
		{
			get { return _event; }
			protected set { _event = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventTarget
		{
			get { return _eventTarget; }
			protected set { _eventTarget = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyLocation
		{
			get { return _assemblyLocation; }
			protected set { _assemblyLocation = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyMethod
		{
			get { return _assemblyMethod; }
			protected set { _assemblyMethod = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyClass
		{
			get { return _assemblyClass; }
			protected set { _assemblyClass = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MetaObjectContextId
		{
			get { return _metaObjectContextId; }
			protected set { _metaObjectContextId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MetaObjectContextName
		{
			get { return _metaObjectContextName; }
			protected set { _metaObjectContextName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MetaObjectContextFieldName
		{
			get { return _metaObjectContextFieldName; }
			protected set { _metaObjectContextFieldName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MetaObjectContextValue
		{
			get { return _metaObjectContextValue; }
			protected set { _metaObjectContextValue = value; }
		}

		public virtual MetaObjectContextOptionValueNode MetaObjectContextOption
		{
			get { return _metaObjectContextOption; }
			protected set { _metaObjectContextOption = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PageIdentificationId
		{
			get { return _pageIdentificationId; }
			protected set { _pageIdentificationId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageIdentificationName
		{
			get { return _pageIdentificationName; }
			protected set { _pageIdentificationName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageIdentificationDescription
		{
			get { return _pageIdentificationDescription; }
			protected set { _pageIdentificationDescription = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageIdentificationPageId
		{
			get { return _pageIdentificationPageId; }
			protected set { _pageIdentificationPageId = value; }
		}

		/// <summary>
		/// Overrides the base flag so that a change in any column node also marks the row dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR: evaluation stops at the first dirty source, checking base
				// first and then the columns in declaration order. For example, if only Name is
				// dirty, Id is read, Name returns true, and the remaining 22 nodes are never read.
				// Every property reached here must be non-null, or the read throws
				// NullReferenceException.
				return base.IsDirty || Id.IsDirty || Name.IsDirty || Key.IsDirty || Type.IsDirty || Deleted.IsDirty || Text.IsDirty || LimitedValues.IsDirty || IsMultiSelection.IsDirty || IsRequired.IsDirty || EventLevel.IsDirty || Event.IsDirty || EventTarget.IsDirty || AssemblyLocation.IsDirty || AssemblyMethod.IsDirty || AssemblyClass.IsDirty || MetaObjectContextId.IsDirty || MetaObjectContextName.IsDirty || MetaObjectContextFieldName.IsDirty || MetaObjectContextValue.IsDirty || MetaObjectContextOption.IsDirty || PageIdentificationId.IsDirty || PageIdentificationName.IsDirty || PageIdentificationDescription.IsDirty || PageIdentificationPageId.IsDirty;
			}
		}

		#endregion // Properties

		#region Constructors

		/// <summary>
		/// Every one of the 24 nodes is created and passed to AddChildNode before Validator is set,
		/// so the validator is attached to a model whose nodes all exist.
		/// </summary>
		public GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelGenerated()
		{
			// Because the properties are virtual, these assignments go through any subclass
			// override, which runs before that subclass's own constructor body has executed.
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			// Each node goes to AddChildNode right after it is created, in declaration order. A
			// column created but left out here would still count in IsDirty but would never be
			// passed to the base.
			AddChildNode(Id);
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Name);
			Key = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Key);
			Type = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Type);
			Deleted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(Deleted);
			Text = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Text);
			LimitedValues = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(LimitedValues);
			IsMultiSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsMultiSelection);
			IsRequired = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsRequired);
			EventLevel = new EventLevelValueNode();
			AddChildNode(EventLevel);
			Event = new EventActionValueNode();
			AddChildNode(Event);
			EventTarget = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EventTarget);
			AssemblyLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AssemblyLocation);
			AssemblyMethod = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AssemblyMethod);
			AssemblyClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AssemblyClass);
			MetaObjectContextId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(MetaObjectContextId);
			MetaObjectContextName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(MetaObjectContextName);
			MetaObjectContextFieldName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(MetaObjectContextFieldName);
			MetaObjectContextValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(MetaObjectContextValue);
			// The same create-then-register pair is used for the model-specific option node. Each
			// of the three custom node types needs an accessible parameterless constructor for
			// these lines to compile.
			MetaObjectContextOption = new MetaObjectContextOptionValueNode();
			AddChildNode(MetaObjectContextOption);
			PageIdentificationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(PageIdentificationId);
			PageIdentificationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(PageIdentificationName);
			PageIdentificationDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(PageIdentificationDescription);
			PageIdentificationPageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(PageIdentificationPageId);
			// The concrete validator subclass is used, not the abstract generated one. Its
			// OnValidate returns true for every row.
			Validator = new GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValidator();
		}

		#endregion // Constructors
	}
}
