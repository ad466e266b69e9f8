namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetValuesByApplication Service.
    /// Wraps the 'ResponseMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'ResponseMessageHeader', 'ResponseFlags' and 'ResponseStatus'. 
    /// The Output Parameters are also located in this entity.
    /// </summary>
    [MessageContract(WrapperName = "GetValuesByApplicationResponse", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication)]
    public partial class GetValuesByApplicationResponseMessage : Generated.GetValuesByApplicationResponseMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetValuesByApplicationResponseMessage' class.
        /// As default the ResponseStatus Result is set to 'Success'. 
        /// The Operation is responsible for the correctness of the response by
        /// changing this value when other than 'Success' and providing, for instance,
        /// a ValidationStatus object and/or a ResponseException.
        /// </summary>
        public GetValuesByApplicationResponseMessage() : base()
        {
            // Public, so a service can build the response itself. QueryResult is null after this
            // call.
            return;
        }
    }
}
