/*
 * Holds the fields of a POT search request as a WCF message contract. Each public property wraps
 * one private field and is marked as its own message body member, so the serializer writes and
 * reads each one as a separate body element. The type extends RequestMessageDataContract. Its two
 * public constructors only forward a request caller or request info to that base. No value is
 * checked or combined here. POTSearchRequestMessage in the Logging namespace derives from this
 * class and adds no members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// MessageContractAttribute has no arguments, so the default wrapper settings apply. No body
    /// member sets Order, so WCF writes the body elements in alphabetical order of their names, not
    /// in the order they appear here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The id, event type, dates, indexes and order are nullable value fields and the rest are
        /// strings, so every one of these search values can be left null and still be sent.
        /// </summary>
        private Nullable<long> _eventId;
        
        private string _sessionId;
        
        private string _eventDescription;
        
        private Nullable<int> _eventType;

        private string _market;

        private string _processCode;
        
        private string _documentID;

        private string _documentType;

        private string _companyCode;
        
        private string _userCode;
        
        private string _clientIP;
        
        private string _frontendIP;
        
        private string _backendIP;

        private string _tSProvider;
        
        private Nullable<System.DateTime> _startDate;
        
        private Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// The three bool fields have no null state. An unset flag reads false and is still sent as
        /// false, so a receiver cannot tell a flag that was never set from one set to false.
        /// </summary>
        private bool _succeeded;
        
        private bool _failed;
        
        private bool _withEventTypeOnly;
        
        /// <summary>
        /// StartIdx and EndIdx are stored and sent exactly as given. Nothing here requires either
        /// one, rejects negative values or checks that the start is not above the end.
        /// </summary>
        private Nullable<long> _startIdx;
        
        private Nullable<long> _endIdx;
        
        /// <summary>
        /// OrderParam wraps POTSearchOrderParamDataContract in Nullable, so that type is a value
        /// type, and null means no ordering value was supplied.
        /// </summary>
        private Nullable<POTSearchOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization. It is reached only
        /// through ExtensionData, the IExtensibleDataObject hook that keeps incoming elements this
        /// class does not declare.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so only derived types such as POTSearchRequestMessage can
        /// build an instance without a caller or request info. It runs the base parameterless
        /// constructor.
        /// </summary>
        protected POTSearchRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the request caller straight to the RequestMessageDataContract constructor. No
        /// body field is set, so every search value starts null and every flag starts false.
        /// </summary>
        public POTSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Works like the caller overload but hands the base a RequestMessageInfo instead. The
        /// search fields again start null or false.
        /// </summary>
        public POTSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<long> EventId
        {
            get
            {
                return this._eventId;
            }
            set
            {
                this._eventId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SessionId
        {
            get
            {
                return this._sessionId;
            }
            set
            {
                this._sessionId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EventDescription
        {
            get
            {
                return this._eventDescription;
            }
            set
            {
                this._eventDescription = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<int> EventType
        {
            get
            {
                return this._eventType;
            }
            set
            {
                this._eventType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market
        {
            get
            {
                return this._market;
            }
            set
            {
                this._market = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCode
        {
            get
            {
                return this._processCode;
            }
            set
            {
                this._processCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentID
        {
            get
            {
                return this._documentID;
            }
            set
            {
                this._documentID = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentType
        {
            get
            {
                return this._documentType;
            }
            set
            {
                this._documentType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ClientIP
        {
            get
            {
                return this._clientIP;
            }
            set
            {
                this._clientIP = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FrontendIP
        {
            get
            {
                return this._frontendIP;
            }
            set
            {
                this._frontendIP = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BackendIP
        {
            get
            {
                return this._backendIP;
            }
            set
            {
                this._backendIP = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TSProvider
        {
            get
            {
                return this._tSProvider;
            }
            set
            {
                this._tSProvider = value;
            }
        }
        
        /// <summary>
        /// StartDate and EndDate are independent nullable values. No order between them is
        /// enforced, and either one may be sent without the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                this._startDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Succeeded
        {
            get
            {
                return this._succeeded;
            }
            set
            {
                this._succeeded = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Failed
        {
            get
            {
                return this._failed;
            }
            set
            {
                this._failed = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool WithEventTypeOnly
        {
            get
            {
                return this._withEventTypeOnly;
            }
            set
            {
                this._withEventTypeOnly = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<POTSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// ExtensionData has no MessageBodyMember attribute, so it is not written as a body element
        /// of its own. It only implements IExtensibleDataObject over the NonSerialized field above.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
