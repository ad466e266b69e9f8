/*
 * Defines one search result row as a tree of typed value nodes. It holds fourteen child nodes:
 * identifiers, an event type, origin and destination, user and company codes and names, an event
 * date, a result type, an item id and a platform-external flag. The constructor creates each node,
 * registers it with the base through AddChildNode, then attaches the concrete validator. IsDirty
 * folds every node's flag into the model's own. The other abstract classes tie this model to
 * generic validator, value-node and collection bases that the concrete subclasses extend.
 */
using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class PETSearchQueryResultSetModelGenerated : MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Each backing field holds a node object rather than a raw value, so callers read and
        /// write through the node's Value and the node keeps its own dirty flag. The constructor
        /// fills every field before anything else on this class reads it.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _externalId;
        private StringValueNode _internalId;
        /// <summary>
        /// Event type uses its own node type, PETEventTypeValueNode, instead of a string node, but
        /// it is registered and dirty-checked exactly like the string nodes.
        /// </summary>
        private PETEventTypeValueNode _eventType;
        private StringValueNode _origin;
        private StringValueNode _destination;
        private StringValueNode _userCode;
        private StringValueNode _userName;
        private StringValueNode _companyCode;
        private StringValueNode _companyName;
        /// <summary>
        /// The event date is the only date node in this model, and it has no special handling
        /// beyond registration and the dirty check.
        /// </summary>
        private DateTimeValueNode _eventDate;
        private StringValueNode _resultType;
        private Int64ValueNode _itemId;
        private BooleanValueNode _isPlatformExternalItem;
        /// <summary>
        /// The setters are protected, so only this class and subclasses can swap a node. The setter
        /// does not call AddChildNode for a replacement node; only the constructor registers nodes.
        /// </summary>
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier 
		{ 
		    get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode ExternalId 
		{ 
		    get { return _externalId; }
            protected set { _externalId=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode InternalId 
		{ 
		    get { return _internalId; }
            protected set { _internalId=value;}
        }
        public virtual PETEventTypeValueNode EventType 
		{ 
		    get { return _eventType; }
            protected set { _eventType=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode Origin 
		{ 
		    get { return _origin; }
            protected set { _origin=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode Destination 
		{ 
		    get { return _destination; }
            protected set { _destination=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode UserCode 
		{ 
		    get { return _userCode; }
            protected set { _userCode=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode UserName 
		{ 
		    get { return _userName; }
            protected set { _userName=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode 
		{ 
		    get { return _companyCode; }
            protected set { _companyCode=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName 
		{ 
		    get { return _companyName; }
            protected set { _companyName=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.DateTimeValueNode EventDate 
		{ 
		    get { return _eventDate; }
            protected set { _eventDate=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode ResultType 
		{ 
		    get { return _resultType; }
            protected set { _resultType=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.Int64ValueNode ItemId 
		{ 
		    get { return _itemId; }
            protected set { _itemId=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPlatformExternalItem 
		{ 
		    get { return _isPlatformExternalItem; }
            protected set { _isPlatformExternalItem=value;}
        }
        /// <summary>
        /// Short-circuit OR of the base flag and all fourteen node flags, so a change to any single
        /// node makes the whole row dirty. It relies on every field being non-null, as the
        /// constructor leaves them. A field added to this class must also be added here, or edits
        /// to it will go unnoticed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || _uniqueIdentifier.IsDirty 
                    || _externalId.IsDirty 
                    || _internalId.IsDirty 
                    || _eventType.IsDirty 
                    || _origin.IsDirty 
                    || _destination.IsDirty 
                    || _userCode.IsDirty 
                    || _userName.IsDirty 
                    || _companyCode.IsDirty 
                    || _companyName.IsDirty 
                    || _eventDate.IsDirty 
                    || _resultType.IsDirty 
                    || _itemId.IsDirty 
                    || _isPlatformExternalItem.IsDirty;
            }
        }
        /// <summary>
        /// Builds the fourteen nodes in field order, giving each a fresh default node before any
        /// value is assigned.
        /// </summary>
        public PETSearchQueryResultSetModelGenerated()
        {
                    // The node is stored through its property and then read back for AddChildNode,
                    // so the registered child is the same instance the field holds.
                    UniqueIdentifier = new StringValueNode();
                    AddChildNode(UniqueIdentifier);
            
                    ExternalId = new StringValueNode();
                    AddChildNode(ExternalId);
            
                    InternalId = new StringValueNode();
                    AddChildNode(InternalId);
            
                    EventType = new PETEventTypeValueNode();
                    AddChildNode(EventType);
            
                    Origin = new StringValueNode();
                    AddChildNode(Origin);
            
                    Destination = new StringValueNode();
                    AddChildNode(Destination);
            
                    UserCode = new StringValueNode();
                    AddChildNode(UserCode);
            
                    UserName = new StringValueNode();
                    AddChildNode(UserName);
            
                    CompanyCode = new StringValueNode();
                    AddChildNode(CompanyCode);
            
                    CompanyName = new StringValueNode();
                    AddChildNode(CompanyName);
            
                    EventDate = new DateTimeValueNode();
                    AddChildNode(EventDate);
            
                    ResultType = new StringValueNode();
                    AddChildNode(ResultType);
            
                    ItemId = new Int64ValueNode();
                    AddChildNode(ItemId);
            
                    IsPlatformExternalItem = new BooleanValueNode();
                    AddChildNode(IsPlatformExternalItem);
			
            // The validator is attached last, after all child nodes exist. The type assigned is
            // the concrete validator, which derives from the generated validator below.
            Validator = new PETSearchQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// Auto-generated validator class for type PETSearchQueryResultSetModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public abstract class PETSearchQueryResultSetModelValidatorGenerated : NodeValidator<PETSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for any node because no checks are made. A subclass can override it to add
        /// rules for this model.
        /// </summary>
        protected override bool OnValidate(PETSearchQueryResultSetModel node)
        {
           bool valid = true;
            return valid; 
        }
    }

    /// <summary>
    /// Auto-generated ValueNode class for type PETSearchQueryResultSetModelValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class PETSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PETSearchQueryResultSetModel>
    {
        /// <summary>
        /// Creates the value node with no wrapped model; all handling comes from the generic base.
        /// </summary>
        public PETSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Creates the value node around an existing model instance, passed unchanged to the base.
        /// </summary>
        public PETSearchQueryResultSetModelValueNodeGenerated(PETSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Auto-generated collection class for type PETSearchQueryResultSetModelCollectionGenerated.
    /// </summary>
    [Serializable]
    public abstract class PETSearchQueryResultSetModelCollectionGenerated : NodeBase<PETSearchQueryResultSetModel>
    {
    }

    /// <summary>
    /// Auto-generated ValueNode Collection class for type PETSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class PETSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PETSearchQueryResultSetModelValueNode, PETSearchQueryResultSetModel>
    {
    }
}
