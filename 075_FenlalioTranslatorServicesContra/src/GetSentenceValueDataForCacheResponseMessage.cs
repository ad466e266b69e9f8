namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetSentenceValueDataForCache Service.
    /// Wraps the 'ResponseMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'ResponseMessageHeader', 'ResponseFlags' and 'ResponseStatus'. 
    /// The Output Parameters are also located in this entity.
    /// </summary>
    [MessageContract(WrapperName = "GetSentenceValueDataForCacheResponse", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache)]
    public partial class GetSentenceValueDataForCacheResponseMessage : Generated.GetSentenceValueDataForCacheResponseMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetSentenceValueDataForCacheResponseMessage' class.
        /// As default the ResponseStatus Result is set to 'Success'. 
        /// The Operation is responsible for the correctness of the response by
        /// changing this value when other than 'Success' and providing, for instance,
        /// a ValidationStatus object and/or a ResponseException.
        /// </summary>
        public GetSentenceValueDataForCacheResponseMessage() : base()
        {
            // Public, so a service can create the response directly. QueryResult is null after
            // this call until the operation assigns rows.
            return;
        }
    }
}
