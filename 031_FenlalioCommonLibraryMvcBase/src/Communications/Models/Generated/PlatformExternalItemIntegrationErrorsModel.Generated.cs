/*
 * Defines an entity that records one integration error for a platform-external item. It holds the
 * numeric id of that item, an error sentence code and an error message, each in a value node
 * registered as a child of the entity base. Dirty tracking ORs the base flag with the three node
 * flags. The two Clone overloads copy the values and Id into a new concrete instance, optionally
 * marking it new under a generated Id. The remaining abstract classes wire the model into generic
 * validator, value-node and collection bases.
 */
using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class PlatformExternalItemIntegrationErrorsModelGenerated : MvcLib.Models.MVCEntityModelBase
    {
        /// <summary>
        /// The item id uses a 64-bit integer node, while the code and message are string nodes. All
        /// three are replaced with fresh nodes only by the constructor.
        /// </summary>
        private Int64ValueNode _platformExternalItemId;
        private StringValueNode _errorSentenceCode;
        private StringValueNode _errorMessage;
        public virtual MvcLib.TreeModel.ValueNodes.Int64ValueNode PlatformExternalItemId 
		{ 
		    get { return _platformExternalItemId; }
            protected set { _platformExternalItemId=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode ErrorSentenceCode 
		{ 
		    get { return _errorSentenceCode; }
            protected set { _errorSentenceCode=value;}
        }
        public virtual MvcLib.TreeModel.ValueNodes.StringValueNode ErrorMessage 
		{ 
		    get { return _errorMessage; }
            protected set { _errorMessage=value;}
        }
        /// <summary>
        /// Any single changed node, or a change tracked by the base, makes the record dirty. A
        /// field left out of this chain would not affect the result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || _platformExternalItemId.IsDirty 
                    || _errorSentenceCode.IsDirty 
                    || _errorMessage.IsDirty;
            }
        }
        /// <summary>
        /// Each node is created, stored through its property and registered before the validator is
        /// attached on the final line.
        /// </summary>
        public PlatformExternalItemIntegrationErrorsModelGenerated()
        {
                    PlatformExternalItemId = new Int64ValueNode();
                    AddChildNode(PlatformExternalItemId);
            
                    ErrorSentenceCode = new StringValueNode();
                    AddChildNode(ErrorSentenceCode);
            
                    ErrorMessage = new StringValueNode();
                    AddChildNode(ErrorMessage);
			
            Validator = new PlatformExternalItemIntegrationErrorsModelValidator();
        }
        /// <summary>
        /// Delegates with markAsNew false, so the copy refers to the same record Id as the source.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Works on values, not nodes: the new instance has its own nodes and receives copies of
        /// the three values plus Id. Example: an error with Id 7 cloned with true ends up marked
        /// new, and its Id node is replaced by the one GenerateRandomId returns, so it no longer
        /// holds 7.
        /// </summary>
        public virtual PlatformExternalItemIntegrationErrorsModel Clone(bool markAsNew)
        {
			PlatformExternalItemIntegrationErrorsModel retVal = new PlatformExternalItemIntegrationErrorsModel();
            retVal.PlatformExternalItemId.Value = this.PlatformExternalItemId.Value;
            retVal.ErrorSentenceCode.Value = this.ErrorSentenceCode.Value;
            retVal.ErrorMessage.Value = this.ErrorMessage.Value;
            retVal.Id.Value = this.Id.Value;
			if (markAsNew)
			{
			    retVal.MarkNew();
			    // Assigning Id itself swaps the node, discarding the Id value copied above.
			    retVal.Id = MVCEntityModelBase.GenerateRandomId();
            }
			return retVal;
        }
    }

    /// <summary>
    /// Auto-generated validator class for type PlatformExternalItemIntegrationErrorsModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemIntegrationErrorsModelValidatorGenerated : NodeValidator<PlatformExternalItemIntegrationErrorsModel>
    {
        /// <summary>
        /// Always reports valid; a subclass may override it to add rules.
        /// </summary>
        protected override bool OnValidate(PlatformExternalItemIntegrationErrorsModel node)
        {
           bool valid = true;
            return valid; 
        }
    }

    /// <summary>
    /// Auto-generated ValueNode class for type PlatformExternalItemIntegrationErrorsModelValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemIntegrationErrorsModelValueNodeGenerated : MVCEntityModelValueNodeBase<PlatformExternalItemIntegrationErrorsModel>
    {
        /// <summary>
        /// Empty constructor forwarded to the entity value-node base; the next overload wraps an
        /// existing model.
        /// </summary>
        public PlatformExternalItemIntegrationErrorsModelValueNodeGenerated()
            : base()
        {
        }
        public PlatformExternalItemIntegrationErrorsModelValueNodeGenerated(PlatformExternalItemIntegrationErrorsModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Auto-generated collection class for type PlatformExternalItemIntegrationErrorsModelCollectionGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemIntegrationErrorsModelCollectionGenerated : NodeBase<PlatformExternalItemIntegrationErrorsModel>
    {
    }

    /// <summary>
    /// Auto-generated ValueNode Collection class for type PlatformExternalItemIntegrationErrorsModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class PlatformExternalItemIntegrationErrorsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PlatformExternalItemIntegrationErrorsModelValueNode, PlatformExternalItemIntegrationErrorsModel>
    {
    }
}
