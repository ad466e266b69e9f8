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
    /// MessageContract for GetSentencesByLanguageCode Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetSentencesByLanguageCode", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentencesByLanguageCode)]
    public partial class GetSentencesByLanguageCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'LanguageCode' property.
        /// </summary>
        private string _languageCode;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'LastExportDate' property.
        /// </summary>
        private Nullable<System.DateTime> _lastExportDate;
    
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Empty Constructor of the 'GetSentencesByLanguageCodeRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetSentencesByLanguageCodeRequestMessageGenerated() : base()
        {
            // Protected, so code outside derived types has to use the IRequestCaller or
            // RequestMessageInfo overload. LanguageCode and LastExportDate start as null here.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentencesByLanguageCodeRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetSentencesByLanguageCodeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Only the header data comes from reqCaller. LanguageCode and LastExportDate stay null
            // until the caller assigns them after construction.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentencesByLanguageCodeRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetSentencesByLanguageCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Header values are copied from reqInfo. The base type cannot reach these private
            // fields, so both body members remain null after this call.
            return;
        }
    
        /// <summary>
        /// Property: LanguageCode
        /// </summary>
        [MessageBodyMember(Name = "LanguageCode", Namespace = MessageContractConstants.MessageContractNamespaceGetSentencesByLanguageCode, Order = 0)]
        public string LanguageCode
        {
            get
            {
                // Null when never set. Any string is stored as given, with no trimming, casing or
                // format check on either accessor.
                return this._languageCode;
            }
            set
            {
                this._languageCode = value;
            }
        }
        /// <summary>
        /// Property: LastExportDate
        /// </summary>
        [MessageBodyMember(Name = "LastExportDate", Namespace = MessageContractConstants.MessageContractNamespaceGetSentencesByLanguageCode, Order = 1)]
        public Nullable<System.DateTime> LastExportDate
        {
            get
            {
                // Nullable, so an omitted date reads as null rather than DateTime.MinValue. A set
                // value is stored as given, Kind included.
                return this._lastExportDate;
            }
            set
            {
                // Order 1 places this element after LanguageCode. Changing either Order, Name or
                // the namespace constant changes the body that existing clients send.
                this._lastExportDate = value;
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
                // value. It is null until something assigns it.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
