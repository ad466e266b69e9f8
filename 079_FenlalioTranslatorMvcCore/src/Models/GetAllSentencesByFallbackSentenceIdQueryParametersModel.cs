/*
 * Concrete, serializable subclasses for the sentence-lookup parameters, SentenceId and
 * GetAuditFields. None adds members, so nodes, dirtiness and validation all come from the
 * generated bases.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    
    /// <summary>
    /// Construction runs the generated constructor, which creates both parameter nodes and the
    /// validator.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetAllSentencesByFallbackSentenceIdQueryParametersModel : GetAllSentencesByFallbackSentenceIdQueryParametersModelGenerated
    {
    }
    
    [global::System.SerializableAttribute()]
    public class GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode : GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNodeGenerated
    {
        public GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the parameter set to the generated base unchanged.
        /// </summary>
        public GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode(GetAllSentencesByFallbackSentenceIdQueryParametersModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public class GetAllSentencesByFallbackSentenceIdQueryParametersModelCollection : GetAllSentencesByFallbackSentenceIdQueryParametersModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Collection of parameter value nodes; its behavior comes entirely from the generated base.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNodeCollectionValueNode : GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules, so any combination of SentenceId and the flag validates.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetAllSentencesByFallbackSentenceIdQueryParametersModelValidator : GetAllSentencesByFallbackSentenceIdQueryParametersModelValidatorGenerated
    {
    }
}
