/*
 * Holds the field-bearing base classes behind the concrete contracts for the owner lookup,
 * starred-object check, user counter and global view create operations. Each base pairs private
 * fields with plain get/set properties. Data-contract bases mark those properties as DataMember,
 * with IsRequired setting which elements must appear on the wire, while message-contract bases
 * mark them as MessageBodyMember. The request classes forward their constructors to
 * RequestMessageDataContract, and the response classes derive from ResponseMessageDataContract.
 * Nothing here validates values; the properties store and return exactly what was set.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    #region GetOwnersByOwnerCode

    /// <summary>
    /// Query parameters
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetOwnersByOwnerCodeQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        #region Constructors
        
        /// <summary>
        /// Public parameterless constructor; all fields start at their defaults, so OwnerCode is
        /// null and GetAuditFields has no value until set.
        /// </summary>
        public GetOwnersByOwnerCodeQueryParametersDataContractGenerated() {}
        
        #endregion
        
        #region Fields
        
        /// <summary>
        /// ExtensionDataObject is not marked serializable, so the field is excluded from binary
        /// serialization with NonSerialized. It still carries unknown XML elements through
        /// DataContractSerializer round trips via ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private string _ownerCode;
        private System.Nullable<bool> _getAuditFields;
        
        #endregion
                
        #region DataMembers
        
        /// <summary>
        /// Required: deserialization fails if the OwnerCode element is missing, though an element
        /// present but null is still accepted.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string OwnerCode {
            get { return _ownerCode; }
            set { _ownerCode = value; }
        }
        
        /// <summary>
        /// Optional and nullable, so a request that omits it leaves it null, which is distinct from
        /// an explicit false.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }
        
        #endregion
            
        #region Public members
        
        /// <summary>
        /// IExtensibleDataObject member: the serializer stores elements it does not recognise here
        /// and writes them back out, so data from a newer contract version survives a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    
    /// <summary>
    /// Query ResultSet
    /// </summary>
    [MessageContract]
    public class GetOwnersByOwnerCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// QueryResultSet
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<OwnerDataContract> QueryResult {
            // Returns whatever list was set; it is null on a freshly constructed response.
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }
        
        #region Constructors
        
        public GetOwnersByOwnerCodeResponseMessageGenerated() {}
        
        #endregion
        
        #region Fields
        
        /// <summary>
        /// Same NonSerialized reasoning as on the query parameter contracts.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private CustomListDataContract<OwnerDataContract> _queryResult;
        
        #endregion
        
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        
        #endregion
    }

    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetOwnersByOwnerCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Typed as the concrete GetOwnersByOwnerCodeQueryParametersDataContract, not its generated
        /// base, so the wire contract carries the concrete type's name.
        /// </summary>
        private GetOwnersByOwnerCodeQueryParametersDataContract _queryParameters;
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Protected so that only derived types and the runtime can build an empty request. Callers
        /// go through the two public overloads instead.
        /// </summary>
        protected GetOwnersByOwnerCodeRequestMessageGenerated() { }
    
        public GetOwnersByOwnerCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        
        public GetOwnersByOwnerCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        #endregion
        
        #region Parameters
        
        /// <summary>
        /// The whole parameter object travels as one body part. A null value here reaches the
        /// service as null, since nothing checks for it.
        /// </summary>
        [MessageBodyMember]
        public GetOwnersByOwnerCodeQueryParametersDataContract QueryParameters {
            get { return this._queryParameters; }
            set { this._queryParameters = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    #endregion
    
    #region GetProcedureStarredObjectByDossierUniqueIdentifier

    /// <summary>
    /// Query parameters
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        #region Constructors
        
        /// <summary>
        /// All three members start as null and are optional, so an empty parameter object is valid
        /// on the wire.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContractGenerated() {}
        
        #endregion
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private string _dossierUniqueIdentifier;
        private string _companyCode;
        private string _userCode;
        
        #endregion
                
        #region DataMembers
        
        /// <summary>
        /// Optional: a caller may send any combination of DossierUniqueIdentifier, CompanyCode and
        /// UserCode, including none.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string DossierUniqueIdentifier {
            get { return _dossierUniqueIdentifier; }
            set { _dossierUniqueIdentifier = value; }
        }
        
        [DataMember(IsRequired=false)]
        public string CompanyCode {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        [DataMember(IsRequired=false)]
        public string UserCode {
            get { return _userCode; }
            set { _userCode = value; }
        }

        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    
    /// <summary>
    /// Query ResultSet
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        #region Fields
        
        /// <summary>
        /// This result set declares no constructor, so the compiler supplies a public parameterless
        /// one and IsStarred starts false.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private bool _isStarred;
        
        #endregion
        
        #region DataMembers
        
        /// <summary>
        /// Required bool: the element is always written, and an incoming message without it fails
        /// to deserialize instead of defaulting to false.
        /// </summary>
        [DataMember(IsRequired=true)]
        public bool IsStarred {
            get { return _isStarred; }
            set { _isStarred = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }

    /// <summary>
    /// Response WCF Message
    /// </summary>
    [MessageContract]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// No constructor is declared here either, so QueryResult stays null until the service
        /// assigns it.
        /// </summary>
        private GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract _queryResult;
        
        #endregion
        
        #region Parameters
        
        /// <summary>
        /// Carries the result-set data contract as a single body part of the response.
        /// </summary>
        [MessageBodyMember]
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract QueryResult {
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }

    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract _queryParameters;
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Same constructor pattern as the owner request: a protected parameterless constructor and
        /// two public pass-throughs.
        /// </summary>
        protected GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessageGenerated() { }
    
        public GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        
        public GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        #endregion
        
        #region Parameters
        
        [MessageBodyMember]
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract QueryParameters {
            get { return this._queryParameters; }
            set { this._queryParameters = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    #endregion
    
    #region GetUserCounter

    /// <summary>
    /// Query ResultSet
    /// </summary>
    [MessageContract]
    public class GetUserCounterResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// QueryResultSet
        /// </summary>
        [MessageBodyMember]
        public UserCounterDataContract QueryResult {
            // A single counter, not a list; null until set by the service.
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }
        
        #region Constructors
        
        public GetUserCounterResponseMessageGenerated() {}
        
        #endregion
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private UserCounterDataContract _queryResult;
        
        #endregion
        
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        
        #endregion
    }

    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCounterRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// These four values are sent as separate body parts, not wrapped in a data contract, so
        /// each is its own element in the message body.
        /// </summary>
        private string _userCode;
        private string _companyCode;
        /// <summary>
        /// Plain int: a caller that never sets CounterType sends 0.
        /// </summary>
        private int _counterType;
        private System.Nullable<bool> _getAuditFields;
        
        #endregion
        
        #region Constructors
        
        protected GetUserCounterRequestMessageGenerated() { }
    
        public GetUserCounterRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        
        public GetUserCounterRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        #endregion
        
        #region Parameters
        
        /// <summary>
        /// Body members without an explicit Order are written alphabetically, so this request
        /// serializes as CompanyCode, CounterType, GetAuditFields, UserCode regardless of the order
        /// declared here.
        /// </summary>
        [MessageBodyMember]
        public string UserCode {
            get { return this._userCode; }
            set { this._userCode = value; }
        }
        
        [MessageBodyMember]
        public string CompanyCode {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }
        
        [MessageBodyMember]
        public int CounterType {
            get { return this._counterType; }
            set { this._counterType = value; }
        }
        
        /// <summary>
        /// Nullable, so leaving it unset sends no value instead of false.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> GetAuditFields {
            get { return this._getAuditFields; }
            set { this._getAuditFields = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    #endregion
    
    #region GetUserCounters

    /// <summary>
    /// Query ResultSet
    /// </summary>
    [MessageContract]
    public class GetUserCountersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// QueryResultSet
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<UserCounterDataContract> QueryResult {
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }
        
        #region Constructors
        
        public GetUserCountersResponseMessageGenerated() {}
        
        #endregion
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private CustomListDataContract<UserCounterDataContract> _queryResult;
        
        #endregion
        
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        
        #endregion
    }

    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCountersRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        private string _userCode;
        private string _companyCode;
        /// <summary>
        /// Holds several counter types in one IntListDataRecord, where GetUserCounter takes a
        /// single int.
        /// </summary>
        private IntListDataRecord _counterTypes;
        private System.Nullable<bool> _getAuditFields;
        
        #endregion
        
        #region Constructors
        
        protected GetUserCountersRequestMessageGenerated() { }
    
        public GetUserCountersRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        
        public GetUserCountersRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        #endregion
        
        #region Parameters
        
        [MessageBodyMember]
        public string UserCode {
            get { return this._userCode; }
            set { this._userCode = value; }
        }
        
        [MessageBodyMember]
        public string CompanyCode {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }
        
        /// <summary>
        /// Null unless the caller assigns a list; nothing here replaces null with an empty list.
        /// </summary>
        [MessageBodyMember]
        public IntListDataRecord CounterTypes {
            get { return this._counterTypes; }
            set { this._counterTypes = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> GetAuditFields {
            get { return this._getAuditFields; }
            set { this._getAuditFields = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    #endregion
    
    #region GetUserCountersToBeUpdated

    /// <summary>
    /// Query ResultSet
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetUserCountersToBeUpdatedQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Plain int count, 0 on a new instance.
        /// </summary>
        private int _nrCountersToUpdate;
        
        #endregion
        
        #region DataMembers
        
        /// <summary>
        /// Required, so the count element must be present when a response is read back.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int NrCountersToUpdate {
            get { return _nrCountersToUpdate; }
            set { _nrCountersToUpdate = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }

    /// <summary>
    /// Response WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCountersToBeUpdatedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Null until the service sets it; the response declares no constructor beyond the
        /// compiler's default.
        /// </summary>
        private GetUserCountersToBeUpdatedQueryResultSetDataContract _queryResult;
        
        #endregion
        
        #region Parameters
        
        [MessageBodyMember]
        public GetUserCountersToBeUpdatedQueryResultSetDataContract QueryResult {
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }

    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCountersToBeUpdatedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Like the other counter requests, each value is its own body member, written
        /// alphabetically: CompanyCode, CounterTypes, UpdateIntervalInMinutes, UserCode.
        /// </summary>
        private string _userCode;
        private string _companyCode;
        private int _updateIntervalInMinutes;
        private IntListDataRecord _counterTypes;
        
        #endregion
        
        #region Constructors
        
        protected GetUserCountersToBeUpdatedRequestMessageGenerated() { }
    
        public GetUserCountersToBeUpdatedRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        
        public GetUserCountersToBeUpdatedRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        #endregion
        
        #region Parameters
        
        [MessageBodyMember]
        public string UserCode {
            get { return this._userCode; }
            set { this._userCode = value; }
        }
        
        [MessageBodyMember]
        public string CompanyCode {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }
        
        /// <summary>
        /// Plain int with no range check here, so 0 or negative values pass through to the service
        /// unchanged.
        /// </summary>
        [MessageBodyMember]
        public int UpdateIntervalInMinutes {
            get { return this._updateIntervalInMinutes; }
            set { this._updateIntervalInMinutes = value; }
        }
        
        /// <summary>
        /// The same IntListDataRecord shape as GetUserCounters uses for its counter types.
        /// </summary>
        [MessageBodyMember]
        public IntListDataRecord CounterTypes {
            get { return this._counterTypes; }
            set { this._counterTypes = value; }
        }
        
        #endregion
            
        #region Public members
        
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    #endregion
    
    #region GlobalViewCreateDC

    /// <summary>
    /// Field bearer for the global view create contract that CUDListDataContract pairs with the
    /// update contract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GlobalViewCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        #region Fields
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Five members are required (ObjectType, ObjectId, CompanyCode, UserCode, Id) and two are
        /// optional nullables (ObjectVersion, ViewDateTime).
        /// </summary>
        private GlobalViewObjectTypeDataContract _objectType;
        private long _objectId;
        private string _companyCode;
        private string _userCode;
        /// <summary>
        /// Nullable so a create can omit the version or view time. Null means not supplied, which
        /// differs from 0 or DateTime.MinValue.
        /// </summary>
        private System.Nullable<int> _objectVersion;
        private System.Nullable<System.DateTime> _viewDateTime;
        private long _id;
        
        #endregion
        
        #region DataMembers
        
        /// <summary>
        /// With no Order set, DataContractSerializer writes base-class members first and then these
        /// in alphabetical order: CompanyCode, Id, ObjectId, ObjectType, ObjectVersion, UserCode,
        /// ViewDateTime. Renaming a member changes both its element name and its position.
        /// </summary>
        [DataMember(IsRequired=true)]
        public GlobalViewObjectTypeDataContract ObjectType {
            get { return _objectType; }
            set { _objectType = value; }
        }
        
        [DataMember(IsRequired=true)]
        public long ObjectId {
            get { return _objectId; }
            set { _objectId = value; }
        }
        
        [DataMember(IsRequired=true)]
        public string CompanyCode {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        
        [DataMember(IsRequired=true)]
        public string UserCode {
            get { return _userCode; }
            set { _userCode = value; }
        }
        
        [DataMember(IsRequired=false)]
        public System.Nullable<int> ObjectVersion {
            get { return _objectVersion; }
            set { _objectVersion = value; }
        }
        
        /// <summary>
        /// Optional: if the element is absent, the property stays null after deserialization.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<System.DateTime> ViewDateTime {
            get { return _viewDateTime; }
            set { _viewDateTime = value; }
        }
        
        /// <summary>
        /// Required long: the element must be present, and an unset Id goes out as 0.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long Id {
            get { return _id; }
            set { _id = value; }
        }
        
        #endregion
    
        #region Constructors
        
        /// <summary>
        /// The constructor sets nothing, so every value type starts at zero and every reference and
        /// nullable starts at null.
        /// </summary>
        public GlobalViewCreateDataContractGenerated() {}
        
        #endregion
            
        #region Public members
        
        /// <summary>
        /// Keeps elements this contract does not know about, so newer senders' extra members are
        /// written back out unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
    #endregion
    
}
