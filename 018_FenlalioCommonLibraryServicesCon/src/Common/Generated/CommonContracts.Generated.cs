/*
 * Defines the wire shapes for a WCF service that deactivates, deletes and searches meta object
 * contexts, plus the data records for updating contexts and creating meta user actions. Each shape
 * comes in two layers: a base class in the Generated namespace holds the fields and attributes,
 * and an empty subclass in the Common namespace is what callers actually use. Request messages
 * pass the caller identity to RequestMessageDataContract through their constructors, and response
 * messages return results through a QueryResult list. The data records all implement
 * IExtensibleDataObject, so unknown elements from a newer peer are kept and written back on a
 * round trip rather than dropped.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Runtime.Serialization.Json;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Request body for deactivating contexts: a single body part carrying the ids, with the caller
    /// details handled by RequestMessageDataContract.
    /// </summary>
    [MessageContract]
    public class MetaObjectContextDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Reference field; it stays null until a caller assigns it, and nothing here checks for
        /// null before the message is sent.
        /// </summary>
        private EntityIdListDataRecord _metaObjectContextsToDeactivate;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected so that only subclasses can build the message without a caller; code outside
        /// the hierarchy must use one of the two public constructors.
        /// </summary>
        protected MetaObjectContextDeactivateRequestMessageGenerated() { }
        /// <summary>
        /// Passes the caller straight to RequestMessageDataContract and sets no body part, so
        /// MetaObjectContextsToDeactivate must be assigned afterwards.
        /// </summary>
        public MetaObjectContextDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public MetaObjectContextDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        /// <summary>
        /// Only members marked MessageBodyMember or MessageHeader go into a message contract, so
        /// this id list is the only body part this class adds.
        /// </summary>
        [MessageBodyMember()]
        public EntityIdListDataRecord MetaObjectContextsToDeactivate
        {
            get { return _metaObjectContextsToDeactivate; }
            set { _metaObjectContextsToDeactivate = value; }
        }
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not written as a body part; it exists to
        /// satisfy IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Concrete type that callers construct; with no WrapperName set, the body wrapper element
    /// takes this class's own name rather than the Generated base's name.
    /// </summary>
    [MessageContract()]
    public class MetaObjectContextDeactivateRequestMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextDeactivateRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor and stays protected, so the rule that outside
        /// callers must supply a caller or request info still holds here.
        /// </summary>
        protected MetaObjectContextDeactivateRequestMessage() : base() { }
        public MetaObjectContextDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public MetaObjectContextDeactivateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Reply to a deactivate request; it adds no body member of its own, so any reply content is
    /// whatever ResponseMessageDataContract declares.
    /// </summary>
    [MessageContract]
    public class MetaObjectContextDeactivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        /// <summary>
        /// Public and parameterless, unlike the request messages, so the service side can build a
        /// reply without any caller context.
        /// </summary>
        public MetaObjectContextDeactivateResponseMessageGenerated() : base() { }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Concrete reply type used in operation signatures; it only forwards to the parameterless base
    /// constructor.
    /// </summary>
    [MessageContract()]
    public class MetaObjectContextDeactivateResponseMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextDeactivateResponseMessageGenerated
    {
        public MetaObjectContextDeactivateResponseMessage() : base() { }
    }

}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Request body for deleting contexts by id, with an optional flag for audit fields.
    /// </summary>
    [MessageContract]
    public class MetaObjectContextDeleteRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private EntityIdListDataRecord _idsToDelete;
        /// <summary>
        /// Nullable, so three states reach the service: true, false, or not specified (null), which
        /// is distinct from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        protected MetaObjectContextDeleteRequestMessageGenerated() { }
        public MetaObjectContextDeleteRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public MetaObjectContextDeleteRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        /// <summary>
        /// With no Order set on either body member, WCF sorts body parts alphabetically, so
        /// GetAuditFields is written before IdsToDelete; adding an Order later would change the
        /// body layout for existing clients.
        /// </summary>
        [MessageBodyMember()]
        public EntityIdListDataRecord IdsToDelete
        {
            get { return _idsToDelete; }
            set { _idsToDelete = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<bool> GetAuditFields
        {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract()]
    public class MetaObjectContextDeleteRequestMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextDeleteRequestMessageGenerated
    {
        protected MetaObjectContextDeleteRequestMessage() : base() { }
        public MetaObjectContextDeleteRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public MetaObjectContextDeleteRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Reply to a delete request, carrying a list of MetaObjectContextDataContract records in
    /// QueryResult.
    /// </summary>
    [MessageContract]
    public class MetaObjectContextDeleteResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Starts null; the public constructor does not create an empty list, so readers should be
        /// ready for a null QueryResult.
        /// </summary>
        private CustomListDataContract<MetaObjectContextDataContract> _queryResult;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [MessageBodyMember()]
        public CustomListDataContract<MetaObjectContextDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        public MetaObjectContextDeleteResponseMessageGenerated() : base() { }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract()]
    public class MetaObjectContextDeleteResponseMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextDeleteResponseMessageGenerated
    {
        public MetaObjectContextDeleteResponseMessage() : base() { }
    }

}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Search filter sent inside MetaObjectContextSearchRequestMessage; it is marked both
    /// Serializable and DataContract, so the DataMember attributes decide what
    /// DataContractSerializer writes, while formatter-based serialization uses the fields.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {
        private string _companyCode;
        private string _name;
        private string _objectClassName;
        private string _fieldName;
        private System.Nullable<System.DateTime> _createDate;
        /// <summary>
        /// Nullable&lt;T&gt; needs a value type, so BaseStateDataContract, like
        /// MetaObjectContextSearchOrderParamDataContract below, is a struct or enum; null here
        /// means no state filter was set.
        /// </summary>
        private System.Nullable<BaseStateDataContract> _state;
        private System.Nullable<long> _startIdx;
        private System.Nullable<long> _endIdx;
        private System.Nullable<MetaObjectContextSearchOrderParamDataContract> _orderParam;
        /// <summary>
        /// ExtensionDataObject is not marked Serializable, so without NonSerialized any
        /// formatter-based serialization of this Serializable class would fail on this field.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// The one required filter: if the CompanyCode element is absent from incoming XML,
        /// DataContractSerializer throws during deserialization instead of leaving it null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember(IsRequired = false)]
        public string ObjectClassName
        {
            get { return _objectClassName; }
            set { _objectClassName = value; }
        }
        [DataMember(IsRequired = false)]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }
        /// <summary>
        /// Nullable, so an unset date is null rather than DateTime.MinValue; by default null
        /// members are still emitted, as nil elements.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        [DataMember(IsRequired = false)]
        public System.Nullable<BaseStateDataContract> State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Limites de procura. Trata-se do índice do primeiro registo.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<long> StartIdx
        {
            // Optional lower bound of the search range; when left null no value is assigned, and
            // how the service treats that is decided outside this class.
            get { return _startIdx; }
            set { _startIdx = value; }
        }
        /// <summary>
        /// Limites de procura. Trata-se do índice último registo.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<long> EndIdx
        {
            // Optional upper bound paired with StartIdx; both are long, so ranges beyond int
            // limits can be expressed.
            get { return _endIdx; }
            set { _endIdx = value; }
        }
        /// <summary>
        /// Ordenação dos resultados.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<MetaObjectContextSearchOrderParamDataContract> OrderParam
        {
            // Null means no ordering was requested; a value must be one of the values of the
            // MetaObjectContextSearchOrderParamDataContract value type.
            get { return _orderParam; }
            set { _orderParam = value; }
        }
        /// <summary>
        /// Filled by DataContractSerializer with any members it does not recognise during
        /// deserialization, and written back out on serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Name fixes the contract name at MetaObjectContextSearchQueryParameters, so renaming this
    /// class does not change what appears on the wire.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MetaObjectContextSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextSearchQueryParametersDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryParametersDataContractGenerated
    {
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// One row of a search result; every member is required, so an incoming row lacking any of the
    /// six elements fails deserialization.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Non-nullable long, so an unassigned Id is sent as 0 rather than left out.
        /// </summary>
        private long _id;
        private string _name;
        private string _fieldName;
        private string _objectClassName;
        /// <summary>
        /// Non-nullable DateTime; if never assigned it holds DateTime.MinValue and is still sent,
        /// since IsRequired cannot be satisfied by omission.
        /// </summary>
        private System.DateTime _creationDate;
        private BaseStateDataContract _activationState;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember(IsRequired = true)]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }
        [DataMember(IsRequired = true)]
        public string ObjectClassName
        {
            get { return _objectClassName; }
            set { _objectClassName = value; }
        }
        [DataMember(IsRequired = true)]
        public System.DateTime CreationDate
        {
            get { return _creationDate; }
            set { _creationDate = value; }
        }
        /// <summary>
        /// Required and non-nullable here, unlike the optional nullable State filter in the search
        /// parameters.
        /// </summary>
        [DataMember(IsRequired = true)]
        public BaseStateDataContract ActivationState
        {
            get { return _activationState; }
            set { _activationState = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Contract name MetaObjectContextSearchQueryResultSet; this is the element type inside
    /// MetaObjectContextSearchResponseMessage.QueryResult.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MetaObjectContextSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextSearchQueryResultSetDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchQueryResultSetDataContractGenerated
    {
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Search request: the caller comes through the constructor and the filter through
    /// QueryParameters.
    /// </summary>
    [MessageContract]
    public class MetaObjectContextSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Typed as the Common subclass, not the Generated base, so the filter serializes under the
        /// MetaObjectContextSearchQueryParameters contract name.
        /// </summary>
        private MetaObjectContextSearchQueryParametersDataContract _queryParameters;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        protected MetaObjectContextSearchRequestMessageGenerated() { }
        public MetaObjectContextSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public MetaObjectContextSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        /// <summary>
        /// The single body part of the request; if left null, the message is sent without filter
        /// values, including the CompanyCode that the parameters contract requires.
        /// </summary>
        [MessageBodyMember()]
        public MetaObjectContextSearchQueryParametersDataContract QueryParameters
        {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract()]
    public class MetaObjectContextSearchRequestMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchRequestMessageGenerated
    {
        protected MetaObjectContextSearchRequestMessage() : base() { }
        public MetaObjectContextSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public MetaObjectContextSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Search reply; rows arrive as MetaObjectContextSearchQueryResultSetDataContract items inside
    /// a CustomListDataContract.
    /// </summary>
    [MessageContract]
    public class MetaObjectContextSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until the service assigns it; the constructor does not create an empty list.
        /// </summary>
        private CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> _queryResult;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [MessageBodyMember()]
        public CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        /// <summary>
        /// Parameterless and public, matching the other response messages, so the service can build
        /// a reply with no request context.
        /// </summary>
        public MetaObjectContextSearchResponseMessageGenerated() : base() { }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Concrete reply type; it adds nothing but keeps the same wrapper naming rule as the other
    /// concrete messages.
    /// </summary>
    [MessageContract()]
    public class MetaObjectContextSearchResponseMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextSearchResponseMessageGenerated
    {
        public MetaObjectContextSearchResponseMessage() : base() { }
    }

}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Full state of one context for an update: identity, names, option, value, nested page and
    /// user attribute change lists, activation state and version number.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        private string _name;
        private string _objectClassName;
        private string _fieldName;
        /// <summary>
        /// Reference type and required, so the element must be present on the wire, though a nil
        /// element is still accepted for reference types.
        /// </summary>
        private MetaObjectContextOptionDataContract _metaObjectContextOption;
        /// <summary>
        /// The only optional member of this record; null keeps the deleted state unspecified,
        /// separate from an explicit false.
        /// </summary>
        private System.Nullable<bool> _deleted;
        private string _value;
        /// <summary>
        /// A CUD list, so one update can carry its own create and update entries for nested page
        /// identifications.
        /// </summary>
        private PageIdentificationCUDListDataContract _pageIdentification;
        private MetaUserAttributeCUDListDataContract _metaUserAttribute;
        /// <summary>
        /// Paired with VersionNumber below; both are value types, so unset values are sent as 0 and
        /// not left out.
        /// </summary>
        private long _id;
        private BaseStateDataContract _activationState;
        /// <summary>
        /// Required int; 0 when never assigned, and it is sent on every update since it cannot be
        /// null.
        /// </summary>
        private int _versionNumber;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember(IsRequired = true)]
        public string ObjectClassName
        {
            get { return _objectClassName; }
            set { _objectClassName = value; }
        }
        [DataMember(IsRequired = true)]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }
        /// <summary>
        /// Required even on an update, so a client must send the current option each time rather
        /// than only the fields that changed.
        /// </summary>
        [DataMember(IsRequired = true)]
        public MetaObjectContextOptionDataContract MetaObjectContextOption
        {
            get { return _metaObjectContextOption; }
            set { _metaObjectContextOption = value; }
        }
        [DataMember(IsRequired = false)]
        public System.Nullable<bool> Deleted
        {
            get { return _deleted; }
            set { _deleted = value; }
        }
        [DataMember(IsRequired = true)]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Lista de identificação de páginas do site onde o MetaObject está inserido
        /// </summary>
        [DataMember(IsRequired = true)]
        public PageIdentificationCUDListDataContract PageIdentification
        {
            get { return _pageIdentification; }
            set { _pageIdentification = value; }
        }
        /// <summary>
        /// Nested CUD list for user attributes, required like PageIdentification; an empty list and
        /// a nil element are different on the wire.
        /// </summary>
        [DataMember(IsRequired = true)]
        public MetaUserAttributeCUDListDataContract MetaUserAttribute
        {
            get { return _metaUserAttribute; }
            set { _metaUserAttribute = value; }
        }
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        [DataMember(IsRequired = true)]
        public BaseStateDataContract ActivationState
        {
            get { return _activationState; }
            set { _activationState = value; }
        }
        /// <summary>
        /// Declared last, but DataContractSerializer orders members without Order alphabetically,
        /// so declaration order here does not affect the wire layout.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Contract name MetaObjectContextUpdate; the Generated base keeps its own default contract
    /// name, taken from its class name.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MetaObjectContextUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextUpdateDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextUpdateDataContractGenerated
    {
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Create record for a meta user action; it declares the same thirteen members as
    /// MetaUserActionDataContractGenerated, so a change to one set of members has to be mirrored in
    /// the other.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable value type: EventActionDataContract must be a struct or enum, and null means no
        /// event was supplied.
        /// </summary>
        private System.Nullable<EventActionDataContract> _event;
        /// <summary>
        /// Not nullable, unlike Event and ActionOrder, and required, so every action record carries
        /// an event level.
        /// </summary>
        private EventLevelDataContract _eventLevel;
        private System.Nullable<ActionOrderDataContract> _actionOrder;
        private System.Nullable<long> _metaUserAttributeId;
        private string _mVCViewName;
        private string _companyCode;
        private string _mVCViewActionName;
        private string _eventTarget;
        private string _assemblyLocation;
        private string _assemblyClass;
        private string _assemblyMethod;
        private long _id;
        private long _platformResourceMetaActionMetaActionId;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [DataMember(IsRequired = false)]
        public System.Nullable<EventActionDataContract> Event
        {
            get { return _event; }
            set { _event = value; }
        }
        [DataMember(IsRequired = true)]
        public EventLevelDataContract EventLevel
        {
            get { return _eventLevel; }
            set { _eventLevel = value; }
        }
        [DataMember(IsRequired = false)]
        public System.Nullable<ActionOrderDataContract> ActionOrder
        {
            get { return _actionOrder; }
            set { _actionOrder = value; }
        }
        /// <summary>
        /// Optional link by id; null leaves the action unattached, as distinct from an id of 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<long> MetaUserAttributeId
        {
            get { return _metaUserAttributeId; }
            set { _metaUserAttributeId = value; }
        }
        [DataMember(IsRequired = false)]
        public string MVCViewName
        {
            get { return _mVCViewName; }
            set { _mVCViewName = value; }
        }
        [DataMember(IsRequired = false)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        [DataMember(IsRequired = false)]
        public string MVCViewActionName
        {
            get { return _mVCViewActionName; }
            set { _mVCViewActionName = value; }
        }
        [DataMember(IsRequired = false)]
        public string EventTarget
        {
            get { return _eventTarget; }
            set { _eventTarget = value; }
        }
        /// <summary>
        /// The three Assembly strings are all optional and independent here; nothing in this record
        /// checks that they are set together.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AssemblyLocation
        {
            get { return _assemblyLocation; }
            set { _assemblyLocation = value; }
        }
        [DataMember(IsRequired = false)]
        public string AssemblyClass
        {
            get { return _assemblyClass; }
            set { _assemblyClass = value; }
        }
        [DataMember(IsRequired = false)]
        public string AssemblyMethod
        {
            get { return _assemblyMethod; }
            set { _assemblyMethod = value; }
        }
        /// <summary>
        /// Required even on a create record, so a create still sends a numeric Id, 0 if unassigned.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// One of only three required members here, alongside EventLevel and Id; the other ten may
        /// be left out.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long PlatformResourceMetaActionMetaActionId
        {
            get { return _platformResourceMetaActionMetaActionId; }
            set { _platformResourceMetaActionMetaActionId = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Contract name MetaUserActionCreate; this is the create type used by
    /// MetaUserActionCUDListDataContract.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MetaUserActionCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionCreateDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaUserActionCreateDataContractGenerated
    {
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Closing the generic CUDListDataContract in a named, non-generic subclass gives a fixed
    /// contract name, where the generic type would get a long name built from its type arguments
    /// plus a hash suffix.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionCUDListDataContract : CUDListDataContract<MetaUserActionCreateDataContract, MetaUserActionUpdateDataContract> { }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Read shape of a meta user action, with members, types and IsRequired flags matching the
    /// create record field for field.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private System.Nullable<EventActionDataContract> _event;
        private EventLevelDataContract _eventLevel;
        private System.Nullable<ActionOrderDataContract> _actionOrder;
        private System.Nullable<long> _metaUserAttributeId;
        private string _mVCViewName;
        private string _companyCode;
        private string _mVCViewActionName;
        private string _eventTarget;
        private string _assemblyLocation;
        private string _assemblyClass;
        private string _assemblyMethod;
        private long _id;
        /// <summary>
        /// Long, non-nullable and required; an unset value goes out as 0.
        /// </summary>
        private long _platformResourceMetaActionMetaActionId;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [DataMember(IsRequired = false)]
        public System.Nullable<EventActionDataContract> Event
        {
            get { return _event; }
            set { _event = value; }
        }
        [DataMember(IsRequired = true)]
        public EventLevelDataContract EventLevel
        {
            get { return _eventLevel; }
            set { _eventLevel = value; }
        }
        [DataMember(IsRequired = false)]
        public System.Nullable<ActionOrderDataContract> ActionOrder
        {
            get { return _actionOrder; }
            set { _actionOrder = value; }
        }
        [DataMember(IsRequired = false)]
        public System.Nullable<long> MetaUserAttributeId
        {
            get { return _metaUserAttributeId; }
            set { _metaUserAttributeId = value; }
        }
        [DataMember(IsRequired = false)]
        public string MVCViewName
        {
            get { return _mVCViewName; }
            set { _mVCViewName = value; }
        }
        [DataMember(IsRequired = false)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        [DataMember(IsRequired = false)]
        public string MVCViewActionName
        {
            get { return _mVCViewActionName; }
            set { _mVCViewActionName = value; }
        }
        [DataMember(IsRequired = false)]
        public string EventTarget
        {
            get { return _eventTarget; }
            set { _eventTarget = value; }
        }
        [DataMember(IsRequired = false)]
        public string AssemblyLocation
        {
            get { return _assemblyLocation; }
            set { _assemblyLocation = value; }
        }
        [DataMember(IsRequired = false)]
        public string AssemblyClass
        {
            get { return _assemblyClass; }
            set { _assemblyClass = value; }
        }
        [DataMember(IsRequired = false)]
        public string AssemblyMethod
        {
            get { return _assemblyMethod; }
            set { _assemblyMethod = value; }
        }
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        [DataMember(IsRequired = true)]
        public long PlatformResourceMetaActionMetaActionId
        {
            get { return _platformResourceMetaActionMetaActionId; }
            set { _platformResourceMetaActionMetaActionId = value; }
        }
        /// <summary>
        /// Like every record here, it keeps unknown members through a round trip, so older clients
        /// do not strip fields added by newer services.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Contract name MetaUserAction; MetaUserActionCreate and MetaUserAction differ only in name,
    /// so they are distinct contracts despite having the same members.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MetaUserAction", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaUserActionDataContractGenerated
    {
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Create record whose only member of its own is the required Id; anything else comes from
    /// EntityDataContract.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionEnumsCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Non-nullable, so the value is always sent, and it is 0 when never assigned.
        /// </summary>
        private long _id;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Contract name MetaUserActionEnumsCreate; this is the create type used by
    /// MetaUserActionEnumsCUDListDataContract.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MetaUserActionEnumsCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionEnumsCreateDataContract : global::Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaUserActionEnumsCreateDataContractGenerated
    {
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Same pattern as MetaUserActionCUDListDataContract: a named, closed subclass pairing the
    /// enums create type with MetaUserActionEnumsUpdateDataContract so the list has a stable
    /// contract name.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserActionEnumsCUDListDataContract : CUDListDataContract<MetaUserActionEnumsCreateDataContract, MetaUserActionEnumsUpdateDataContract> { }
}
