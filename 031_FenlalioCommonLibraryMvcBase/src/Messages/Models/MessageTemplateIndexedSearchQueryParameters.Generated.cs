/*
 * Supplies the concrete parameter model types, each an empty subclass of its abstract counterpart,
 * so all behaviour comes from the base types. The model's constructor instantiates the validator
 * declared here, and the value node wrappers expose both base constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// Creating this model builds all nine criterion nodes and attaches a
    /// MessageTemplateIndexedSearchQueryParametersModelValidator.
    /// </summary>
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryParametersModel : MessageTemplateIndexedSearchQueryParametersModelGenerated
    {
    }
    
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryParametersModelValueNode : MessageTemplateIndexedSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Only constructors are redeclared, since constructors are not inherited.
        /// </summary>
        public MessageTemplateIndexedSearchQueryParametersModelValueNode() : base() { }

        public MessageTemplateIndexedSearchQueryParametersModelValueNode(MessageTemplateIndexedSearchQueryParametersModel value) : base(value) { }
    }
    
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryParametersModelCollection : MessageTemplateIndexedSearchQueryParametersModelCollectionGenerated
    {
    }
    
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNode : MessageTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Any rule added here would run for every parameters model, because the model's constructor
    /// always assigns this validator.
    /// </summary>
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryParametersModelValidator : MessageTemplateIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
