#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the delivery message and fields from the entity GetCompanyResources query (Get data).
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetCompanyResourcesQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing field for ResourceName; it stays null until set, and the setter stores whatever
        /// it is given with no trimming or checks.
        /// </summary>
        private string _resourceName;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter serialization driven by the Serializable
        /// attribute; the DataContractSerializer reaches it only through the ExtensionData
        /// property.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes the DataContractSerializer reject an incoming row with no ResourceName
        /// element. Because EmitDefaultValue keeps its default, the element is still written when
        /// the value is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResourceName {
            get {
                return _resourceName;
            }
            set {
                // Plain assignment with no validation or change notification, so properties of a
                // row can be set in any order before it is sent.
                _resourceName = value;
            }
        }

        /// <summary>
        /// Part of IExtensibleDataObject: during deserialization the DataContractSerializer stores
        /// here any elements it does not recognise, and it writes them back when the same instance
        /// is serialized again. This lets a row from a newer contract pass through this type
        /// without losing fields. It is not a data member itself.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the delivery message and fields from the entity GetCompanyResources query (Get data).
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetCompanyResourcesQueryResultSet", Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetCompanyResourcesQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetCompanyResourcesQueryResultSetDataContractGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the request message and fields from the entity GetCompanyResources query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCompanyResourcesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The only body member of this request: the query's inputs travel together as one
        /// GetCompanyResourcesQueryParametersDataContract rather than as separate fields. It is
        /// null on a new request until a caller assigns it.
        /// </summary>
        private GetCompanyResourcesQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Same extension-data slot as in the row contracts, kept out of formatter serialization by
        /// NonSerialized.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside this class hierarchy cannot build a request without a caller
        /// or message info; only derived classes such as GetCompanyResourcesRequestMessage chain to
        /// it.
        /// </summary>
        protected GetCompanyResourcesRequestMessageGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Adds no state of its own; the caller goes straight to the RequestMessageDataContract
        /// constructor.
        /// </summary>
        public GetCompanyResourcesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Alternative to the caller overload; the RequestMessageInfo is handed unchanged to the
        /// base constructor.
        /// </summary>
        public GetCompanyResourcesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// MessageBodyMember places this value in the SOAP body of the message rather than in a
        /// header.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public GetCompanyResourcesQueryParametersDataContract QueryParameters {
            get {
                return _queryParameters;
            }
            set {
                _queryParameters = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {

    /// <summary>
    /// Represents the request message and fields from the entity GetCompanyResources query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCompanyResourcesRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetCompanyResourcesRequestMessageGenerated {
        
        /// <summary>
        /// C# does not inherit constructors, so the thin class repeats all three and chains each
        /// one to its Generated counterpart. A constructor added to the Generated class is not
        /// usable through this type until a matching one is added here.
        /// </summary>
        protected GetCompanyResourcesRequestMessage() : 
                base() {
        }
        
        /// <summary>
        /// Forwards the caller to the Generated constructor of the same shape.
        /// </summary>
        public GetCompanyResourcesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Forwards the message info to the Generated constructor of the same shape.
        /// </summary>
        public GetCompanyResourcesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the response message and fields from the entity GetCompanyResources query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCompanyResourcesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds every returned row in one CustomListDataContract and is null on a fresh response
        /// until assigned. Response classes declare no constructors, so the compiler supplies a
        /// public parameterless one and no caller details are needed to build one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompanyResourcesQueryResultSetDataContract> _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Sent as the single body member of the response message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompanyResourcesQueryResultSetDataContract> QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }

        /// <summary>
        /// Same IExtensibleDataObject slot as the other contracts; this property only exposes the
        /// NonSerialized field.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the response message and fields from the entity GetCompanyResources query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCompanyResourcesResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetCompanyResourcesResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the request message and fields from the entity GetCreditQueueByName query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCreditQueueByNameRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Queue name to look up, sent exactly as set; this class does no trimming, case folding or
        /// null check.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Nullable, so the message can carry three states (true, false, or no value), and no value
        /// stays distinct from false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected for the same reason as the other requests: outside code has to choose the
        /// caller or message-info overload.
        /// </summary>
        protected GetCreditQueueByNameRequestMessageGenerated() : 
                base() {
        }
        
        /// <summary>
        /// The caller is handed to RequestMessageDataContract unchanged.
        /// </summary>
        public GetCreditQueueByNameRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// The message info is handed to RequestMessageDataContract unchanged.
        /// </summary>
        public GetCreditQueueByNameRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Body member, so the name travels in the message body next to GetAuditFields.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        /// <summary>
        /// A null here is serialized as a null body member, not turned into false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return _getAuditFields;
            }
            set {
                _getAuditFields = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {

    /// <summary>
    /// Represents the request message and fields from the entity GetCreditQueueByName query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCreditQueueByNameRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetCreditQueueByNameRequestMessageGenerated {
        
        /// <summary>
        /// Repeats the Generated constructors because constructors are not inherited; keep all
        /// three overloads in step with the base.
        /// </summary>
        protected GetCreditQueueByNameRequestMessage() : 
                base() {
        }
        
        /// <summary>
        /// Chains to the caller overload of the Generated class.
        /// </summary>
        public GetCreditQueueByNameRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Chains to the message-info overload of the Generated class.
        /// </summary>
        public GetCreditQueueByNameRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the response message and fields from the entity GetCreditQueueByName query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCreditQueueByNameResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Unlike the other responses here, this one holds a single CreditQueueDataContract rather
        /// than a list, so a lookup by name returns at most one object. It is null until the
        /// response is filled.
        /// </summary>
        private CreditQueueDataContract _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Exposes that single result as the only body member of the response.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CreditQueueDataContract QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the response message and fields from the entity GetCreditQueueByName query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetCreditQueueByNameResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetCreditQueueByNameResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the delivery message and fields from the entity GetPageConfigurationAll query (.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetPageConfigurationAllQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// One page configuration row is made of three text fields and three long identifiers; the
        /// strings start as null and the longs as 0 until set.
        /// </summary>
        private string _dPScreenCode;
        
        private string _dPAName;
        
        private string _dIName;
        
        /// <summary>
        /// long rather than int, so identifiers above 2,147,483,647 still fit.
        /// </summary>
        private long _dP_Id;
        
        private long _dPA_Id;
        
        private long _dI_Id;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Every member is IsRequired, so an incoming row missing any of the six elements fails
        /// deserialization instead of keeping a default. Without an explicit Order, the
        /// DataContractSerializer writes these members in alphabetical order after the members of
        /// the EntityDataContract base, not in declaration order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DPScreenCode {
            get {
                return _dPScreenCode;
            }
            set {
                _dPScreenCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DPAName {
            get {
                return _dPAName;
            }
            set {
                _dPAName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DIName {
            get {
                return _dIName;
            }
            set {
                _dIName = value;
            }
        }
        
        /// <summary>
        /// Value-type member with the default EmitDefaultValue: a 0 left over from construction is
        /// written like any real identifier.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DP_Id {
            get {
                return _dP_Id;
            }
            set {
                _dP_Id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DPA_Id {
            get {
                return _dPA_Id;
            }
            set {
                _dPA_Id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DI_Id {
            get {
                return _dI_Id;
            }
            set {
                _dI_Id = value;
            }
        }

        /// <summary>
        /// Gives the DataContractSerializer a place to keep unknown elements of a page
        /// configuration row across a round trip.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the delivery message and fields from the entity GetPageConfigurationAll query ( .
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetPageConfigurationAllQueryResultSet", Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetPageConfigurationAllQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPageConfigurationAllQueryResultSetDataContractGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the request message and fields from the entity GetPageConfigurationAll query( 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This request declares no query fields; besides what RequestMessageDataContract carries,
        /// only the extension data slot exists, so two requests differ only in their base-class
        /// data.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so that a request always comes from the caller or message-info overload, or
        /// from a derived class.
        /// </summary>
        protected GetPageConfigurationAllRequestMessageGenerated() : 
                base() {
        }
        
        /// <summary>
        /// The caller is handed to the base unchanged.
        /// </summary>
        public GetPageConfigurationAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// The message info is handed to the base unchanged.
        /// </summary>
        public GetPageConfigurationAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    /// <summary>
    /// Represents the request message and fields from the entity GetPageConfigurationAll query( 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationAllRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPageConfigurationAllRequestMessageGenerated {
        
        /// <summary>
        /// The thin class repeats each constructor because C# does not inherit them.
        /// </summary>
        protected GetPageConfigurationAllRequestMessage() : 
                base() {
        }
        
        /// <summary>
        /// Chains to the caller overload of the Generated class.
        /// </summary>
        public GetPageConfigurationAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Chains to the message-info overload of the Generated class.
        /// </summary>
        public GetPageConfigurationAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the response message and fields from the entity GetPageConfigurationAll query(.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// All matching page configuration rows arrive in this one list; it is null on a new
        /// response until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The only body member of the response.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }

        /// <summary>
        /// Exposes the NonSerialized extension-data field for IExtensibleDataObject.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    /// <summary>
    /// Represents the response message and fields from the entity GetPageConfigurationAll query(.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationAllResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPageConfigurationAllResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the delivery message and fields from the entity GetPageConfigurationById query (.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetPageConfigurationByIdQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Same six fields as the GetPageConfigurationAll row, plus Order below; the two row types
        /// are separate classes and cannot be assigned to each other.
        /// </summary>
        private string _dPScreenCode;
        
        private string _dPAName;
        
        private string _dIName;
        
        /// <summary>
        /// long identifier, defaulting to 0 until set.
        /// </summary>
        private long _dP_Id;
        
        private long _dPA_Id;
        
        private long _dI_Id;
        
        /// <summary>
        /// Despite its name, this is an ordinary int field of the row. It does not set the
        /// serialization order of any member, which still follows the default alphabetical rule.
        /// </summary>
        private int _order;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired on each member means a row missing any of the seven elements is rejected on
        /// input.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DPScreenCode {
            get {
                return _dPScreenCode;
            }
            set {
                _dPScreenCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DPAName {
            get {
                return _dPAName;
            }
            set {
                _dPAName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DIName {
            get {
                return _dIName;
            }
            set {
                _dIName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DP_Id {
            get {
                return _dP_Id;
            }
            set {
                _dP_Id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DPA_Id {
            get {
                return _dPA_Id;
            }
            set {
                _dPA_Id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DI_Id {
            get {
                return _dI_Id;
            }
            set {
                _dI_Id = value;
            }
        }
        
        /// <summary>
        /// Written as an element called Order and, like the other members, required on input; a
        /// value never set goes out as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Order {
            get {
                return _order;
            }
            set {
                _order = value;
            }
        }

        /// <summary>
        /// Extension-data slot for this row type, used by the DataContractSerializer for elements
        /// it does not recognise.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the delivery message and fields from the entity GetPageConfigurationById query (.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetPageConfigurationByIdQueryResultSet", Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetPageConfigurationByIdQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPageConfigurationByIdQueryResultSetDataContractGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the request message and fields from the entity GetPageConfigurationById query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Single long key; it defaults to 0 if never set, and because it is not nullable that 0 is
        /// sent like any other value.
        /// </summary>
        private long _id;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so a request is built from a caller or message info, or through a derived
        /// class.
        /// </summary>
        protected GetPageConfigurationByIdRequestMessageGenerated() : 
                base() {
        }
        
        /// <summary>
        /// The caller goes to RequestMessageDataContract unchanged.
        /// </summary>
        public GetPageConfigurationByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// The message info goes to RequestMessageDataContract unchanged.
        /// </summary>
        public GetPageConfigurationByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Body member holding the one identifier this request sends.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    /// <summary>
    /// Represents the request message and fields from the entity GetPageConfigurationById query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPageConfigurationByIdRequestMessageGenerated {
        
        /// <summary>
        /// Constructors are not inherited, so this class declares its own three and chains each to
        /// the Generated one.
        /// </summary>
        protected GetPageConfigurationByIdRequestMessage() : 
                base() {
        }
        
        /// <summary>
        /// Chains to the caller overload.
        /// </summary>
        public GetPageConfigurationByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Chains to the message-info overload.
        /// </summary>
        public GetPageConfigurationByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the response message and fields from the entity GetPageConfigurationById query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The request names one Id, but the result is still a list of rows, so the response can
        /// hold zero, one or several entries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetPageConfigurationByIdQueryResultSetDataContract> _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only body member of the response; null until the list is assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetPageConfigurationByIdQueryResultSetDataContract> QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the response message and fields from the entity GetPageConfigurationById query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPageConfigurationByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPageConfigurationByIdResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the delivery message and fields from the entity GetPointActivityDetailByCompanyCode query 
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetPointActivityDetailByCompanyCodeQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// long credit identifier; the row has no nullable members, so each field always carries a
        /// value, 0 or DateTime.MinValue if never set.
        /// </summary>
        private long _creditID;
        
        private string _companyCode;
        
        private string _serviceCode;
        
        /// <summary>
        /// Signed int: it holds values from -2,147,483,648 to 2,147,483,647, and nothing in this
        /// class limits the sign.
        /// </summary>
        private int _usedPoints;
        
        /// <summary>
        /// A plain int rather than an enum; this class gives its values no meaning.
        /// </summary>
        private int _type;
        
        /// <summary>
        /// Starts at DateTime.MinValue if never set, and because it is required and not nullable,
        /// that value is written and expected like any real date.
        /// </summary>
        private System.DateTime _date;
        
        private System.DateTime _expirationDate;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The data member name is taken exactly from the property name, so this element is sent as
        /// creditID, starting lower-case unlike its neighbours; renaming the property would change
        /// the wire name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long creditID {
            get {
                return _creditID;
            }
            set {
                _creditID = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ServiceCode {
            get {
                return _serviceCode;
            }
            set {
                _serviceCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int UsedPoints {
            get {
                return _usedPoints;
            }
            set {
                _usedPoints = value;
            }
        }
        
        /// <summary>
        /// Serialized under the element name Type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Type {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime Date {
            get {
                return _date;
            }
            set {
                _date = value;
            }
        }
        
        /// <summary>
        /// Required like Date, so an incoming row without an ExpirationDate element is rejected
        /// rather than defaulted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpirationDate {
            get {
                return _expirationDate;
            }
            set {
                _expirationDate = value;
            }
        }

        /// <summary>
        /// Extension-data slot that lets unknown row elements survive deserialization and
        /// reserialization.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the delivery message and fields from the entity GetPointActivityDetailByCompanyCode query .
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetPointActivityDetailByCompanyCodeQueryResultSet", Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public partial class GetPointActivityDetailByCompanyCodeQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPointActivityDetailByCompanyCodeQueryResultSetDataContractGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the request message and fields from the entity GetPointActivityDetailByCompanyCode query 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPointActivityDetailByCompanyCodeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Company to query, sent exactly as set; a null is passed on as null because this class
        /// checks nothing.
        /// </summary>
        private string _companyCode;
        
        /// <summary>
        /// Nullable long: null means no queue id was given, which stays distinct from an id of 0.
        /// </summary>
        private System.Nullable<long> _queueId;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must build the request from a caller or message info.
        /// </summary>
        protected GetPointActivityDetailByCompanyCodeRequestMessageGenerated() : 
                base() {
        }
        
        /// <summary>
        /// The caller goes to the base constructor unchanged.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// The message info goes to the base constructor unchanged.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
            }
        }

        /// <summary>
        /// Body member; a null QueueId is sent as a null value rather than as 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> QueueId {
            get {
                return _queueId;
            }
            set {
                _queueId = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    /// <summary>
    /// Represents the request message and fields from the entity GetPointActivityDetailByCompanyCode query 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPointActivityDetailByCompanyCodeRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPointActivityDetailByCompanyCodeRequestMessageGenerated {
        
        /// <summary>
        /// The thin request repeats all three constructors because C# does not inherit them.
        /// </summary>
        protected GetPointActivityDetailByCompanyCodeRequestMessage() : 
                base() {
        }
        
        /// <summary>
        /// Chains to the caller overload of the Generated class.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Chains to the message-info overload of the Generated class.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the response message and fields from the entity GetPointActivityDetailByCompanyCode query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPointActivityDetailByCompanyCodeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Every point activity row for the company arrives in this one list; it is null on a new
        /// response until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The only body member of the response.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the response message and fields from the entity GetPointActivityDetailByCompanyCode query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetPointActivityDetailByCompanyCodeResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPointActivityDetailByCompanyCodeResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the request message and fields from the entity GetServiceDirectInvitationConfigurationByCompanyCode query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Company code, sent exactly as set with no validation in this class.
        /// </summary>
        private string _companyCode;
        
        /// <summary>
        /// Three states as in GetCreditQueueByName: true, false, or no value, with null kept
        /// distinct from false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected for the same reason as the other requests: callers pick the caller or
        /// message-info overload.
        /// </summary>
        protected GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessageGenerated() : 
                base() {
        }
        
        /// <summary>
        /// The caller goes to RequestMessageDataContract unchanged.
        /// </summary>
        public GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// The message info goes to RequestMessageDataContract unchanged.
        /// </summary>
        public GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Body member carrying the company code next to GetAuditFields.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
            }
        }

        /// <summary>
        /// A null value stays null on the wire and is not turned into false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return _getAuditFields;
            }
            set {
                _getAuditFields = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {

    /// <summary>
    /// Represents the request message and fields from the entity GetServiceDirectInvitationConfigurationByCompanyCode query
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessageGenerated {
        
        /// <summary>
        /// Constructors are not inherited, so the thin request declares its own three and chains
        /// each to the Generated one.
        /// </summary>
        protected GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage() : 
                base() {
        }
        
        /// <summary>
        /// Chains to the caller overload.
        /// </summary>
        public GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Chains to the message-info overload.
        /// </summary>
        public GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Represents the static generated part of the response message and fields from the entity GetServiceDirectInvitationConfigurationByCompanyCode query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A list of ServiceDirectInvitationConfigurationDataContract, so one company code can
        /// return several configurations; it is null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Sent as the only body member of the response.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }

        /// <summary>
        /// Exposes the NonSerialized extension-data field required by IExtensibleDataObject.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Represents the response message and fields from the entity GetServiceDirectInvitationConfigurationByCompanyCode query.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessageGenerated {
    }
}
#pragma warning restore 1591
