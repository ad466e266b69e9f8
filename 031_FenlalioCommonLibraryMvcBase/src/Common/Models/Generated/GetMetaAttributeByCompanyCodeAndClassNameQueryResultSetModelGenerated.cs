/*
 * Defines abstract bases for a query result row and its companion types: a tree node holding
 * thirteen typed value nodes, a validator, a value-node wrapper, a collection and a value-node
 * collection. The row's constructor creates every value node and registers each one as a child,
 * and IsDirty later reads those same fields, so the two lists must stay in step. Each base is
 * parameterized by, or instantiates, the concrete class of the same name without the suffix, so
 * these bases are completed by the matching concrete classes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Row model whose thirteen fields are value nodes rather than plain values, so each one
    /// carries its own dirty state; outside callers can only read them, since every setter is
    /// protected.
    /// </summary>
    [System.Serializable]
    public abstract class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

        #region private members

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _text;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _type;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _limitedValues;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMultiSelection;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isRequired;
        /// <summary>
        /// _eventLevel and _event use dedicated node types, while the other fields use the shared
        /// MvcLib Int64, string or boolean nodes.
        /// </summary>
        private EventLevelValueNode _eventLevel;
        private EventActionValueNode _event;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventTarget;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyLocation;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyMethod;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyClass;




        #endregion

        /// <summary>
        /// Id
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get { return _id; }
            // The protected setter only stores the reference and does not call AddChildNode, so a
            // node assigned here after construction is not registered as a child, yet IsDirty will
            // still read it through the field.
            protected set
            {
                _id = value;
            }
        }
        /// <summary>
        /// Name
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Text
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Text
        {
            get { return _text; }
            protected set
            {
                _text = value;
            }
        }
        /// <summary>
        /// Type
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Type
        {
            get { return _type; }
            protected set
            {
                _type = value;
            }
        }
        /// <summary>
        /// LimitedValues
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LimitedValues
        {
            get { return _limitedValues; }
            protected set
            {
                _limitedValues = value;
            }
        }
        /// <summary>
        /// IsMultiSelection
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMultiSelection
        {
            get { return _isMultiSelection; }
            protected set
            {
                _isMultiSelection = value;
            }
        }
        /// <summary>
        /// IsRequired
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsRequired
        {
            get { return _isRequired; }
            protected set
            {
                _isRequired = value;
            }
        }
        /// <summary>
        /// EventLevel
        /// </summary>

        public virtual EventLevelValueNode EventLevel
        {
            get { return _eventLevel; }
            protected set
            {
                _eventLevel = value;
            }
        }
        /// <summary>
        /// Event
        /// </summary>

        public virtual EventActionValueNode Event
        {
            get { return _event; }
            protected set
            {
                _event = value;
            }
        }
        /// <summary>
        /// EventTarget
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventTarget
        {
            get { return _eventTarget; }
            protected set
            {
                _eventTarget = value;
            }
        }
        /// <summary>
        /// AssemblyLocation
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyLocation
        {
            get { return _assemblyLocation; }
            protected set
            {
                _assemblyLocation = value;
            }
        }
        /// <summary>
        /// AssemblyMethod
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyMethod
        {
            get { return _assemblyMethod; }
            protected set
            {
                _assemblyMethod = value;
            }
        }
        /// <summary>
        /// AssemblyClass
        /// </summary>

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyClass
        {
            get { return _assemblyClass; }
            protected set
            {
                _assemblyClass = value;
            }
        }


        /// <summary>
        /// Returns true when the current node or any of its child nodes is dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits on the first dirty node, so when only Name has changed the check
                // stops after base, Id and Name. It reads the backing fields directly, so
                // overriding a property getter does not change the result, and every field must be
                // non-null, which the constructor ensures by creating each one.
                return base.IsDirty ||
				this._id.IsDirty ||
				this._name.IsDirty ||
				this._text.IsDirty ||
				this._type.IsDirty ||
				this._limitedValues.IsDirty ||
				this._isMultiSelection.IsDirty ||
				this._isRequired.IsDirty ||
				this._eventLevel.IsDirty ||
				this._event.IsDirty ||
				this._eventTarget.IsDirty ||
				this._assemblyLocation.IsDirty ||
				this._assemblyMethod.IsDirty ||
				this._assemblyClass.IsDirty;
            }
        }
        /// <summary>
        /// Default class constructor
        /// </summary>
        public GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelGenerated()
            : base()
        {
			// Each pair creates a node through the protected setter and then registers it with
			// AddChildNode, in field declaration order; adding a field needs both lines here plus
			// a matching term in IsDirty.
			this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.Id);
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.Text = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Text);
			this.Type = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Type);
			this.LimitedValues = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.LimitedValues);
			this.IsMultiSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsMultiSelection);
			this.IsRequired = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsRequired);
			this.EventLevel = new EventLevelValueNode();
			this.AddChildNode(this.EventLevel);
			this.Event = new EventActionValueNode();
			this.AddChildNode(this.Event);
			this.EventTarget = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.EventTarget);
			this.AssemblyLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AssemblyLocation);
			this.AssemblyMethod = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AssemblyMethod);
			this.AssemblyClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AssemblyClass);

            // The validator is assigned last, after all child nodes exist; it is the concrete
            // validator class, which adds nothing to the generated OnValidate below, so every row
            // passes validation.
            this.Validator = new GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValidator();
        }

    }


    [System.Serializable]
    public abstract class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel>
    {

        /// <summary>
        /// Returns true for every node because nothing changes valid between its initialization and
        /// the return; a subclass can override this to add rules.
        /// </summary>
        protected override bool OnValidate(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel node)
        {
            bool valid = true;

            return valid;
        }
    }



    /// <summary>
    /// Wraps a whole result row model as a single value node, so a row can be held as one value;
    /// the parameterless constructor leaves the value to the base class, and the other passes the
    /// given model to it.
    /// </summary>
    [System.Serializable]
    public abstract class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel>
    {
        public GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Base for a list of result rows: a NodeBase typed to the row model, whose protected
    /// constructor is reached through the concrete collection's implicit public one.
    /// </summary>
    [System.Serializable]
    public abstract class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel>
    {
        protected GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelCollectionGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Collection of wrapped rows: its first type argument is the row's value node type and the
    /// second is the row model itself.
    /// </summary>
    [System.Serializable]
    public abstract class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode, GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel>
    {
        protected GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
