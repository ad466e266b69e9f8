/*
 * Defines a stored entity record for a platform-external item. It holds a numeric
 * platform-external id, an external action string and a previous operation's unique name, each in
 * a value node registered with the entity base. IsDirty combines the base flag with each node's
 * flag. Clone builds a fresh concrete model, copies the three values and Id, and can mark the copy
 * as new under a generated Id. The other abstract classes attach the model to generic validator,
 * value-node and collection bases.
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
    public abstract class PlatformExternalItemDataModelGenerated : MvcLib.Models.MVCEntityModelBase
    {
        /// <summary>
        /// The three fields are node objects, filled once by the constructor. Clone copies their
        /// Value rather than the nodes, so a copy never shares a node with its source.
        /// </summary>
        private Int64ValueNode _platformExternalId;
        private StringValueNode _externalAction;
        private StringValueNode _previousOperationUniqueName;
        public virtual MvcLib.TreeModel.ValueNodes.Int64ValueNode PlatformExternalId 
		{ 
		    get { return _platformExternalId; }
            protected set { _platformExternalId=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode ExternalAction 
		{ 
		    get { return _externalAction; }
            protected set { _externalAction=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode PreviousOperationUniqueName 
		{ 
		    get { return _previousOperationUniqueName; }
            protected set { _previousOperationUniqueName=value;}
        }
        /// <summary>
        /// The model counts as dirty when the entity base or any of the three nodes reports a
        /// change. A new field must be added both here and in Clone.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || _platformExternalId.IsDirty 
                    || _externalAction.IsDirty 
                    || _previousOperationUniqueName.IsDirty;
            }
        }
        /// <summary>
        /// Creates and registers the three nodes, then attaches the concrete validator once the
        /// children exist.
        /// </summary>
        public PlatformExternalItemDataModelGenerated()
        {
                    PlatformExternalId = new Int64ValueNode();
                    AddChildNode(PlatformExternalId);
            
                    ExternalAction = new StringValueNode();
                    AddChildNode(ExternalAction);
            
                    PreviousOperationUniqueName = new StringValueNode();
                    AddChildNode(PreviousOperationUniqueName);
			
            Validator = new PlatformExternalItemDataModelValidator();
        }
        /// <summary>
        /// The parameterless overload clones with markAsNew false, so the copy keeps the source's
        /// Id value.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Copies only the values of the three declared nodes and Id. Any other field would keep
        /// the fresh default node the constructor creates. Example: a record whose Id holds 42
        /// cloned with false yields a copy with Id 42. With true, the copy is marked new and given
        /// a generated Id instead.
        /// </summary>
        public virtual PlatformExternalItemDataModel Clone(bool markAsNew)
        {
			// Constructing the concrete type runs the generated constructor, so the copy starts
			// with its own registered nodes and validator.
			PlatformExternalItemDataModel retVal = new PlatformExternalItemDataModel();
            retVal.PlatformExternalId.Value = this.PlatformExternalId.Value;
            retVal.ExternalAction.Value = this.ExternalAction.Value;
            retVal.PreviousOperationUniqueName.Value = this.PreviousOperationUniqueName.Value;
            retVal.Id.Value = this.Id.Value;
			if (markAsNew)
			{
			    retVal.MarkNew();
			    // This replaces the whole Id node rather than writing to Id.Value, so the value
			    // copied a few lines earlier is dropped along with the old node.
			    retVal.Id = MVCEntityModelBase.GenerateRandomId();
            }
			return retVal;
        }
    }

    /// <summary>
    /// Auto-generated validator class for type PlatformExternalItemDataModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemDataModelValidatorGenerated : NodeValidator<PlatformExternalItemDataModel>
    {
        /// <summary>
        /// Accepts every node, since no checks are made. Rules belong in an override on a subclass.
        /// </summary>
        protected override bool OnValidate(PlatformExternalItemDataModel node)
        {
           bool valid = true;
            return valid; 
        }
    }

    /// <summary>
    /// Auto-generated ValueNode class for type PlatformExternalItemDataModelValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<PlatformExternalItemDataModel>
    {
        /// <summary>
        /// Creates the value node empty; the generic entity value-node base does the rest.
        /// </summary>
        public PlatformExternalItemDataModelValueNodeGenerated()
            : base()
        {
        }
        public PlatformExternalItemDataModelValueNodeGenerated(PlatformExternalItemDataModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Auto-generated collection class for type PlatformExternalItemDataModelCollectionGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemDataModelCollectionGenerated : NodeBase<PlatformExternalItemDataModel>
    {
    }

    /// <summary>
    /// Auto-generated ValueNode Collection class for type PlatformExternalItemDataModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PlatformExternalItemDataModelValueNode, PlatformExternalItemDataModel>
    {
    }
}
