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
    /// MessageContract for GetVerticalCodesByLanguageIds Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetVerticalCodesByLanguageIds", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetVerticalCodesByLanguageIds)]
    public partial class GetVerticalCodesByLanguageIdsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'IdList' property.
        /// </summary>
        private EntityIdListDataRecord _idList;
    
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Empty Constructor of the 'GetVerticalCodesByLanguageIdsRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetVerticalCodesByLanguageIdsRequestMessageGenerated() : base()
        {
            // Protected, so outside code uses the IRequestCaller or RequestMessageInfo overload.
            // IdList starts as null.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetVerticalCodesByLanguageIdsRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetVerticalCodesByLanguageIdsRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Fills the header data only. IdList stays null until the caller assigns one.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetVerticalCodesByLanguageIdsRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetVerticalCodesByLanguageIdsRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Header values are copied from reqInfo. IdList is not read from it and remains null.
            return;
        }
    
        /// <summary>
        /// Property: IdList
        /// </summary>
        [MessageBodyMember(Name = "IdList", Namespace = MessageContractConstants.MessageContractNamespaceGetVerticalCodesByLanguageIds, Order = 0)]
        public EntityIdListDataRecord IdList
        {
            get
            {
                // Null when never set. The record is held by reference, so changes to it after
                // assignment are sent with the request.
                return this._idList;
            }
            set
            {
                // Only body member, at Order 0 in the GetVerticalCodesByLanguageIds namespace. A
                // new member needs a higher Order.
                this._idList = value;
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
