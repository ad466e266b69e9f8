namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetSentencesByLanguageCode Service.
    /// Wraps the 'ResponseMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'ResponseMessageHeader', 'ResponseFlags' and 'ResponseStatus'. 
    /// The Output Parameters are also located in this entity.
    /// </summary>
    [MessageContract(WrapperName = "GetSentencesByLanguageCodeResponse", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentencesByLanguageCode)]
    public partial class GetSentencesByLanguageCodeResponseMessage : Generated.GetSentencesByLanguageCodeResponseMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetSentencesByLanguageCodeResponseMessage' class.
        /// As default the ResponseStatus Result is set to 'Success'. 
        /// The Operation is responsible for the correctness of the response by
        /// changing this value when other than 'Success' and providing, for instance,
        /// a ValidationStatus object and/or a ResponseException.
        /// </summary>
        public GetSentencesByLanguageCodeResponseMessage() : base()
        {
            // Public, unlike the request constructors, so a service can create a bare response and
            // fill it in. QueryResult is still null after this call, and no members are added in
            // this class.
            return;
        }
    }
}
