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
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetVerifiedLanguageForActivationOrFallbacks", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetVerifiedLanguageForActivationOrFallbacks)]
    public partial class GetVerifiedLanguageForActivationOrFallbacksRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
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
        /// Empty Constructor of the 'GetVerifiedLanguageForActivationOrFallbacksRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetVerifiedLanguageForActivationOrFallbacksRequestMessageGenerated() : base()
        {
            // Protected, so callers must supply caller data or request info. LanguageCode, the
            // only body member, starts as null.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetVerifiedLanguageForActivationOrFallbacksRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetVerifiedLanguageForActivationOrFallbacksRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Fills the header data only. LanguageCode stays null until the caller sets it.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetVerifiedLanguageForActivationOrFallbacksRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetVerifiedLanguageForActivationOrFallbacksRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Header values are copied from reqInfo. LanguageCode is not taken from it and remains
            // null.
            return;
        }
    
        /// <summary>
        /// Property: LanguageCode
        /// </summary>
        [MessageBodyMember(Name = "LanguageCode", Namespace = MessageContractConstants.MessageContractNamespaceGetVerifiedLanguageForActivationOrFallbacks, Order = 0)]
        public string LanguageCode
        {
            get
            {
                // Null when never set. The code is stored exactly as given, with no trimming or
                // casing.
                return this._languageCode;
            }
            set
            {
                // Only element in the body, at Order 0 in the
                // GetVerifiedLanguageForActivationOrFallbacks namespace. Any new member needs a
                // higher Order.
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
                // value. It is null until assigned.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
