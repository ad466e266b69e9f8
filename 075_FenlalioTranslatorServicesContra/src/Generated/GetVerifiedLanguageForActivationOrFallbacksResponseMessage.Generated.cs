namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetVerifiedLanguageForActivationOrFallbacks Service.
    /// Wraps the 'ResponseMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'ResponseMessageHeader', 'ResponseFlags' and 'ResponseStatus'. 
    /// The Output Parameters are also located in this entity.
    /// </summary>
    [MessageContract(WrapperName = "GetVerifiedLanguageForActivationOrFallbacksResponse", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetVerifiedLanguageForActivationOrFallbacks)]
    public partial class GetVerifiedLanguageForActivationOrFallbacksResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'LanguageCode' property.
        /// </summary>
        private string _languageCode;
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Property: LanguageCode
        /// </summary>
        [MessageBodyMember(Name = "LanguageCode", Namespace = MessageContractConstants.MessageContractNamespaceGetVerifiedLanguageForActivationOrFallbacks, Order = 0)]
        public string LanguageCode
        {
            get
            {
                // A single code, not a list. It is null until the operation assigns one, so
                // readers must check for null.
                return this._languageCode;
            }
            set
            {
                // Stored as given. The response carries no separate flag for whether the requested
                // code or a fallback was returned.
                this._languageCode = value;
            }
        }
        /// <summary>
        /// Property from IExtensibleDataObject: ExtensionData. Used internally by WCF.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // The backing field is NonSerialized, so [Serializable]-based formatters skip this
                // value. It is null by default.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
