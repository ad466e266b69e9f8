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
    /// MessageContract for GetSentenceValue Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetSentenceValue", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentenceValue)]
    public partial class GetSentenceValueRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'Code' property.
        /// </summary>
        private string _code;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'SentenceType' property.
        /// </summary>
        private SentenceTypeDataContract _sentenceType;
    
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
        /// Empty Constructor of the 'GetSentenceValueRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetSentenceValueRequestMessageGenerated() : base()
        {
            // Protected, so callers must use an overload that carries caller data. Code and
            // LanguageCode start as null, and SentenceType holds the default of its type.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetSentenceValueRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Header data only. Code, SentenceType and LanguageCode keep their defaults until the
            // caller sets them.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetSentenceValueRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Header values are copied from reqInfo. None of the three body members is read from
            // it.
            return;
        }
    
        /// <summary>
        /// Property: Code
        /// </summary>
        [MessageBodyMember(Name = "Code", Namespace = MessageContractConstants.MessageContractNamespaceGetSentenceValue, Order = 0)]
        public string Code
        {
            get
            {
                // Null when the caller never sets it. No format or length check happens on either
                // accessor.
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        /// <summary>
        /// Property: SentenceType
        /// </summary>
        [MessageBodyMember(Name = "SentenceType", Namespace = MessageContractConstants.MessageContractNamespaceGetSentenceValue, Order = 1)]
        public SentenceTypeDataContract SentenceType
        {
            get
            {
                // Holds default(SentenceTypeDataContract) until assigned, and that default is what
                // gets sent if the caller never sets it.
                return this._sentenceType;
            }
            set
            {
                this._sentenceType = value;
            }
        }
        /// <summary>
        /// Property: LanguageCode
        /// </summary>
        [MessageBodyMember(Name = "LanguageCode", Namespace = MessageContractConstants.MessageContractNamespaceGetSentenceValue, Order = 2)]
        public string LanguageCode
        {
            get
            {
                // Order 2 puts this after Code and SentenceType. The element is qualified with the
                // GetSentenceValue namespace, so it differs on the wire from the LanguageCode of
                // other operations.
                return this._languageCode;
            }
            set
            {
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
