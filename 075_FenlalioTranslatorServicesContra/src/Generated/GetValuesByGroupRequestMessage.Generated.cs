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
    /// MessageContract for GetValuesByGroup Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetValuesByGroup", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetValuesByGroup)]
    public partial class GetValuesByGroupRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'GroupCode' property.
        /// </summary>
        private string _groupCode;
    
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
        /// Empty Constructor of the 'GetValuesByGroupRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetValuesByGroupRequestMessageGenerated() : base()
        {
            // Protected, so outside code must use an overload carrying caller data. GroupCode and
            // LanguageCode start as null.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByGroupRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetValuesByGroupRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Header data only. GroupCode and LanguageCode are assigned by the caller after
            // construction.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByGroupRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetValuesByGroupRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Header values are copied from reqInfo. Neither body member is read from it.
            return;
        }
    
        /// <summary>
        /// Property: GroupCode
        /// </summary>
        [MessageBodyMember(Name = "GroupCode", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByGroup, Order = 0)]
        public string GroupCode
        {
            get
            {
                // Null when never set. Any string is stored as given, with no check on either
                // accessor.
                return this._groupCode;
            }
            set
            {
                this._groupCode = value;
            }
        }
        /// <summary>
        /// Property: LanguageCode
        /// </summary>
        [MessageBodyMember(Name = "LanguageCode", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByGroup, Order = 1)]
        public string LanguageCode
        {
            get
            {
                // Order 1 after GroupCode, in the GetValuesByGroup namespace. Changing either one
                // changes the body existing clients send.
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
