/*
 * Generated bases for the parameters of a sentence lookup: a 64-bit SentenceId and a boolean
 * GetAuditFields flag, each held as a value node. The constructor creates and registers both
 * nodes, SentenceId first, then attaches the validator, which accepts any combination of values.
 * IsDirty reports a change when the base or either node does. The wrapper and collection bases let
 * the parameter set be held as a value node or in collections.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllSentencesByFallbackSentenceIdQueryParametersModelGenerated : MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _sentenceId;
        
        /// <summary>
        /// Held as a BooleanValueNode like the other value, so a change to the flag is tracked in
        /// IsDirty too.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _getAuditFields;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SentenceId
        {
            get
            {
                return this._sentenceId;
            }
            protected set
            {
                this._sentenceId = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            protected set
            {
                this._getAuditFields = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // For example, with only the flag changed, the base and SentenceId are false and
                // GetAuditFields is true, so the model reports dirty.
                return ((base.IsDirty || this._sentenceId.IsDirty) 
                            || this._getAuditFields.IsDirty);
            }
        }
        /// <summary>
        /// No node identifier is set here; both children are assigned through virtual setters
        /// before the validator is created.
        /// </summary>
        public GetAllSentencesByFallbackSentenceIdQueryParametersModelGenerated()
        {
        
        
                    SentenceId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                    this.AddChildNode(SentenceId);
                
                    GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                    this.AddChildNode(GetAuditFields);
                
            this.Validator = new GetAllSentencesByFallbackSentenceIdQueryParametersModelValidator();
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllSentencesByFallbackSentenceIdQueryParametersModelValidatorGenerated : NodeValidator<GetAllSentencesByFallbackSentenceIdQueryParametersModel>
    {
        /// <summary>
        /// Whatever SentenceId and the flag hold, isValid stays true.
        /// </summary>
        protected override bool OnValidate(GetAllSentencesByFallbackSentenceIdQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllSentencesByFallbackSentenceIdQueryParametersModel>
    {
        public GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Wraps an existing parameter set as one value node.
        /// </summary>
        public GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNodeGenerated(GetAllSentencesByFallbackSentenceIdQueryParametersModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract class GetAllSentencesByFallbackSentenceIdQueryParametersModelCollectionGenerated : NodeBase<GetAllSentencesByFallbackSentenceIdQueryParametersModel>
    {
    }
    
    /// <summary>
    /// Binds the wrapper and model types to the library collection base without adding members.
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode, GetAllSentencesByFallbackSentenceIdQueryParametersModel>
    {
    }
}
