/*
 * Holds one row of the get-by-company-code query result as a tree of twelve value nodes on top of
 * MVCModelBase. The constructor creates each node, registers it as a child through AddChildNode
 * and then attaches the matching validator, so every backing field is non-null once construction
 * finishes. Each node is exposed through a virtual property with a protected setter, so outside
 * code changes the values inside the nodes rather than swapping the nodes themselves. IsDirty
 * combines the base flag with the flags of all twelve nodes, so a change to any one field marks
 * the whole row dirty.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [System.Serializable]
    public abstract class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so it sees whatever node is currently
        /// assigned here, including one set later through a protected setter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.EventActionValueNode _event;
		
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.EventLevelValueNode _eventLevel;
		
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ActionOrderValueNode _actionOrder;
		
        /// <summary>
        /// MetaUserAttribute and Id hold 64-bit integers in Int64ValueNode, the seven other plain
        /// fields use StringValueNode, and the first three use node types from the Common models
        /// namespace.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _metaUserAttribute;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mVCViewName;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mVCViewActionName;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventTarget;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyLocation;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyClass;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assemblyMethod;
		
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		
		/// <summary>
		/// Being virtual lets a derived class override the getter, while the protected setter
		/// limits node replacement to this class and its subclasses.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.EventActionValueNode Event
        {
            get
            {
                return this._event;
            }
            protected set
            {
                this._event = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.EventLevelValueNode EventLevel
        {
            get
            {
                return this._eventLevel;
            }
            protected set
            {
                this._eventLevel = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ActionOrderValueNode ActionOrder
        {
            get
            {
                return this._actionOrder;
            }
            protected set
            {
                this._actionOrder = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MetaUserAttribute
        {
            get
            {
                return this._metaUserAttribute;
            }
            protected set
            {
                this._metaUserAttribute = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MVCViewName
        {
            get
            {
                return this._mVCViewName;
            }
            protected set
            {
                this._mVCViewName = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MVCViewActionName
        {
            get
            {
                return this._mVCViewActionName;
            }
            protected set
            {
                this._mVCViewActionName = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventTarget
        {
            get
            {
                return this._eventTarget;
            }
            protected set
            {
                this._eventTarget = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyLocation
        {
            get
            {
                return this._assemblyLocation;
            }
            protected set
            {
                this._assemblyLocation = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyClass
        {
            get
            {
                return this._assemblyClass;
            }
            protected set
            {
                this._assemblyClass = value;
            }
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssemblyMethod
        {
            get
            {
                return this._assemblyMethod;
            }
            protected set
            {
                this._assemblyMethod = value;
            }
        }
		
		/// <summary>
		/// Id is declared here as a plain Int64ValueNode because this class derives from
		/// MVCModelBase, not from the entity base that PlatformResourceMetaActionModel uses.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR over the base flag and the nodes in declaration
                // order. For example, with the base clean and only CompanyCode dirty, the check on
                // the sixth node returns true and the remaining six nodes are never read. The
                // expression needs every field to be non-null, which the constructor ensures.
                return base.IsDirty || this._event.IsDirty || this._eventLevel.IsDirty || this._actionOrder.IsDirty || this._metaUserAttribute.IsDirty || this._mVCViewName.IsDirty || this._companyCode.IsDirty || this._mVCViewActionName.IsDirty || this._eventTarget.IsDirty || this._assemblyLocation.IsDirty || this._assemblyClass.IsDirty || this._assemblyMethod.IsDirty || this._id.IsDirty;
            }
        }

        /// <summary>
        /// Base construction runs first, then each node is created and registered in declaration
        /// order, and the validator is attached last.
        /// </summary>
        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelGenerated()
            : base()
        {
            // The property is assigned before AddChildNode so that the call gets the new node and
            // not null. The same pair repeats for all twelve fields. A node assigned later through
            // a setter is not registered as a child by this code.
            this.Event = new Fenlalio.CommonLibrary.MvcBase.Common.Models.EventActionValueNode();
			this.AddChildNode(this.Event);
            this.EventLevel = new Fenlalio.CommonLibrary.MvcBase.Common.Models.EventLevelValueNode();
			this.AddChildNode(this.EventLevel);
            this.ActionOrder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ActionOrderValueNode();
			this.AddChildNode(this.ActionOrder);
            this.MetaUserAttribute = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.MetaUserAttribute);
            this.MVCViewName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.MVCViewName);
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CompanyCode);
            this.MVCViewActionName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.MVCViewActionName);
            this.EventTarget = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.EventTarget);
            this.AssemblyLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AssemblyLocation);
            this.AssemblyClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AssemblyClass);
            this.AssemblyMethod = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AssemblyMethod);
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.Id);

            // The validator is attached only after all child nodes exist. Its generated OnValidate
            // checks no field and returns true.
            this.Validator = new PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
