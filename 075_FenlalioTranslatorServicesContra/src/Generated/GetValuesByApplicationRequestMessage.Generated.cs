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
    /// MessageContract for GetValuesByApplication Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetValuesByApplication", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication)]
    public partial class GetValuesByApplicationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'Application' property.
        /// </summary>
        private string _application;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'LanguageCode' property.
        /// </summary>
        private string _languageCode;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'StartIndex' property.
        /// </summary>
        private int _startIndex;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'EndIndex' property.
        /// </summary>
        private int _endIndex;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'FilterUnusualTypes' property.
        /// </summary>
        private Nullable<bool> _filterUnusualTypes;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'Marketplace' property.
        /// </summary>
        private string _marketplace;
    
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Empty Constructor of the 'GetValuesByApplicationRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetValuesByApplicationRequestMessageGenerated() : base()
        {
            // Protected, so outside code uses the IRequestCaller or RequestMessageInfo overload.
            // Strings and FilterUnusualTypes start as null, and both indexes start as 0.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByApplicationRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetValuesByApplicationRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Fills the header data only. Application, LanguageCode and Marketplace stay null, and
            // StartIndex and EndIndex stay 0 until set.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByApplicationRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetValuesByApplicationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Header values are copied from reqInfo. The six body members keep their defaults,
            // because the base type cannot reach these private fields.
            return;
        }
    
        /// <summary>
        /// Property: Application
        /// </summary>
        [MessageBodyMember(Name = "Application", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication, Order = 0)]
        public string Application
        {
            get
            {
                // Null when never set. The string is stored as given, with no trimming or casing.
                return this._application;
            }
            set
            {
                this._application = value;
            }
        }
        /// <summary>
        /// Property: LanguageCode
        /// </summary>
        [MessageBodyMember(Name = "LanguageCode", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication, Order = 1)]
        public string LanguageCode
        {
            get
            {
                // Element qualified with the GetValuesByApplication namespace at Order 1. Both the
                // namespace and the Order are part of the body existing clients send.
                return this._languageCode;
            }
            set
            {
                this._languageCode = value;
            }
        }
        /// <summary>
        /// Property: StartIndex
        /// </summary>
        [MessageBodyMember(Name = "StartIndex", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication, Order = 2)]
        public int StartIndex
        {
            get
            {
                // A plain int, so an unset StartIndex is sent as 0, just like an explicit 0. The
                // largest value it can carry is 2,147,483,647.
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }
        /// <summary>
        /// Property: EndIndex
        /// </summary>
        [MessageBodyMember(Name = "EndIndex", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication, Order = 3)]
        public int EndIndex
        {
            get
            {
                // Also a plain int. A request never touched by the caller goes out with StartIndex
                // 0 and EndIndex 0. Nothing here checks that EndIndex is at least StartIndex.
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }
        /// <summary>
        /// Property: FilterUnusualTypes
        /// </summary>
        [MessageBodyMember(Name = "FilterUnusualTypes", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication, Order = 4)]
        public Nullable<bool> FilterUnusualTypes
        {
            get
            {
                // Three states: null when omitted, true or false when sent. Reading .Value on null
                // throws InvalidOperationException.
                return this._filterUnusualTypes;
            }
            set
            {
                this._filterUnusualTypes = value;
            }
        }
        /// <summary>
        /// Property: Marketplace
        /// </summary>
        [MessageBodyMember(Name = "Marketplace", Namespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication, Order = 5)]
        public string Marketplace
        {
            get
            {
                // Last body member, at Order 5. Null when the caller does not set it.
                return this._marketplace;
            }
            set
            {
                this._marketplace = value;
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
