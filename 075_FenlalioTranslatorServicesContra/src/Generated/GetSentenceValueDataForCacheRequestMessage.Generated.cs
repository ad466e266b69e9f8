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
    /// MessageContract for GetSentenceValueDataForCache Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetSentenceValueDataForCache", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache)]
    public partial class GetSentenceValueDataForCacheRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'StartIdx' property.
        /// </summary>
        private Nullable<long> _startIdx;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'EndIdx' property.
        /// </summary>
        private Nullable<long> _endIdx;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'OrderParam' property.
        /// </summary>
        private Nullable<GetSentenceValueDataForCacheOrderParamDataContract> _orderParam;
    
    
        /// <summary>
        /// Field: The Storage field for the ExtensionData (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Empty Constructor of the 'GetSentenceValueDataForCacheRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetSentenceValueDataForCacheRequestMessageGenerated() : base()
        {
            // Protected, so outside code builds this request through the IRequestCaller or
            // RequestMessageInfo overload. StartIdx, EndIdx and OrderParam all start as null.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueDataForCacheRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetSentenceValueDataForCacheRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Fills the header data only. The range bounds and the order parameter are left null.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueDataForCacheRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetSentenceValueDataForCacheRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Header values come from reqInfo. The base type cannot reach these private fields, so
            // the body members stay null.
            return;
        }
    
        /// <summary>
        /// Property: StartIdx
        /// </summary>
        [MessageBodyMember(Name = "StartIdx", Namespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache, Order = 0)]
        public Nullable<long> StartIdx
        {
            get
            {
                // Null when the caller sends no start. Any long is accepted, negatives included,
                // because nothing is checked on get or set.
                return this._startIdx;
            }
            set
            {
                // Order 0. StartIdx, EndIdx and OrderParam must keep Orders 0, 1 and 2 for the
                // body to match what existing clients send.
                this._startIdx = value;
            }
        }
        /// <summary>
        /// Property: EndIdx
        /// </summary>
        [MessageBodyMember(Name = "EndIdx", Namespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache, Order = 1)]
        public Nullable<long> EndIdx
        {
            get
            {
                // Set independently of StartIdx. Nothing here requires EndIdx to be at least
                // StartIdx, so StartIdx 10 with EndIdx 5 is carried exactly as given.
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        /// <summary>
        /// Property: OrderParam
        /// </summary>
        [MessageBodyMember(Name = "OrderParam", Namespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache, Order = 2)]
        public Nullable<GetSentenceValueDataForCacheOrderParamDataContract> OrderParam
        {
            get
            {
                // Nullable<> accepts only value types, so the order parameter type is a struct or
                // an enum. Null means no order was sent.
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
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
