/*
 * Defines the wire contracts for stored procedure log records: create and read data contracts with
 * seven members, plus GetAll and GetById request and response message contracts. The member set is
 * the service operation execution log's without Url, Input and Output. Each class again holds its
 * own fields, so the two data contracts must be edited together. Requests carry an optional
 * GetAuditFields flag plus, for GetById, a long Id. Responses return the hand-written
 * StoredProcedureLogDataContract, alone or in CustomListDataContract. Only the read contract
 * implements IExecutionPointDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
  /// <summary>
  /// <see cref="StoredProcedureLogCreateDataContractGenerated"/>
  /// </summary>
  [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
  [Serializable]
  public class StoredProcedureLogCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// Formatter-based [Serializable] copies use these private fields. The XML contract uses the
    /// [DataMember] properties and is therefore unaffected by field renames.
    /// </summary>
    private string _name;
    private string _companyCode;
    private string _userCode;
    private long _id;
    private Guid _uniqueId;
    private System.Guid? _executionUniqueId;
    private int? _executionTime;
    #endregion // Type Properties

    #region Data Members
    //////////////////////////////////////
    /// <summary>
    /// <see cref="Name"/>
    /// </summary>
    [DataMember(IsRequired = true)]
    public string Name
    {
      // No Order is set, so after EntityDataContract's members the serializer writes this class's
      // members alphabetically: CompanyCode, ExecutionTime, ExecutionUniqueId, Id, Name, UniqueId,
      // UserCode. Name is required, but a null Name still passes because it is written as a nil
      // element.
      get { return this._name; }
      set { this._name = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="CompanyCode"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string CompanyCode
    {
      get { return this._companyCode; }
      set { this._companyCode = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="UserCode"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string UserCode
    {
      get { return this._userCode; }
      set { this._userCode = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Id"/>
    /// </summary>
    [DataMember(IsRequired = true)]
    public long Id
    {
      // Required long. An incoming payload missing this element is rejected with a
      // SerializationException, while an unassigned value of 0 is still written and accepted.
      get { return this._id; }
      set { this._id = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="UniqueId"/>
    /// </summary>
    [DataMember(IsRequired = true)]
    public Guid UniqueId
    {
      get { return this._uniqueId; }
      set { this._uniqueId = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="ExecutionUniqueId"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public Guid? ExecutionUniqueId
    {
      // Left null when the element is missing, since the serializer assigns only the members it
      // finds and runs no constructor.
      get { return this._executionUniqueId; }
      set { this._executionUniqueId = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="ExecutionTime"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public int? ExecutionTime
    {
      // Nullable, so an omitted value reads back as null rather than 0.
      get { return this._executionTime; }
      set { this._executionTime = value; }
    }
    #endregion // Data Members
    #region IExtensibleDataObject
    /// <summary>
    /// Excluded from [Serializable] formatter copies. Unknown XML members collected by
    /// DataContractSerializer therefore last only as long as this instance.
    /// </summary>
    [NonSerialized]
    ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Holds elements the contract does not declare and re-emits them when the same object is
    /// serialized again.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    #endregion
  } // StoredProcedureLogCreateDataContractGenerated
  /// <summary>
  /// <see cref="StoredProcedureLogDataContractGenerated"/>
  /// </summary>
  [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
  [Serializable]
  public class StoredProcedureLogDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject, IExecutionPointDataContract
  {
    #region Type Properties
    /// <summary>
    /// Identical members and attributes to the create contract above. The only difference is the
    /// extra IExecutionPointDataContract interface, satisfied here or in EntityDataContract.
    /// </summary>
    private string _name;
    private string _companyCode;
    private string _userCode;
    private long _id;
    private Guid _uniqueId;
    private System.Guid? _executionUniqueId;
    private int? _executionTime;
    #endregion // Type Properties

    #region Data Members
    //////////////////////////////////////
    /// <summary>
    /// <see cref="Name"/>
    /// </summary>
    [DataMember(IsRequired = true)]
    public string Name
    {
      get { return this._name; }
      set { this._name = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="CompanyCode"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string CompanyCode
    {
      get { return this._companyCode; }
      set { this._companyCode = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="UserCode"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string UserCode
    {
      get { return this._userCode; }
      set { this._userCode = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Id"/>
    /// </summary>
    [DataMember(IsRequired = true)]
    public long Id
    {
      get { return this._id; }
      set { this._id = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="UniqueId"/>
    /// </summary>
    [DataMember(IsRequired = true)]
    public Guid UniqueId
    {
      get { return this._uniqueId; }
      set { this._uniqueId = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="ExecutionUniqueId"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public Guid? ExecutionUniqueId
    {
      get { return this._executionUniqueId; }
      set { this._executionUniqueId = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="ExecutionTime"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public int? ExecutionTime
    {
      get { return this._executionTime; }
      set { this._executionTime = value; }
    }
    #endregion // Data Members
    #region IExtensibleDataObject
    [NonSerialized]
    ExtensionDataObject _extensionDataField;
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    #endregion
  } // StoredProcedureLogDataContractGenerated
  /// <summary>
  /// <see cref="StoredProcedureLogGetAllRequestMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetAllRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// The GetAll request's only body member: true, false or null, with null when the caller leaves
    /// it unset.
    /// </summary>
    private bool? _getAuditFields;
    #endregion // Type Properties

    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected StoredProcedureLogGetAllRequestMessageGenerated() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public StoredProcedureLogGetAllRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller)
    {
    }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public StoredProcedureLogGetAllRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
    #endregion // Construction

    #region Body
    //////////////////////////////////////
    /// <summary>
    /// <see cref="GetAuditFields"/>
    /// </summary>
    [MessageBodyMember]
    public bool? GetAuditFields
    {
      // Sent in the SOAP body. The meaning of each of the three states is decided by the service
      // that receives it.
      get { return this._getAuditFields; }
      set { this._getAuditFields = value; }
    }
    #endregion // Body
    #region IExtensibleDataObject
    [NonSerialized]
    ExtensionDataObject _extensionDataField;
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    #endregion
  } // StoredProcedureLogGetAllRequestMessageGenerated
  /// <summary>
  /// <see cref="StoredProcedureLogGetAllResponseMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetAllResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// Uses the hand-written StoredProcedureLogDataContract, found in the enclosing Logging
    /// namespace, so this generated response relies on that subclass existing.
    /// </summary>
    private CustomListDataContract<StoredProcedureLogDataContract> _queryResult;
    #endregion // Type Properties

    #region Body
    /////////////////////////////////////
    /// <summary>
    /// <see cref="QueryResult"/>
    /// </summary>
    [MessageBodyMember]
    public CustomListDataContract<StoredProcedureLogDataContract> QueryResult
    {
      // Null until assigned. Nothing here creates an empty list, so consumers should handle null
      // as well as empty.
      get { return this._queryResult; }
      set { this._queryResult = value; }
    }
    #endregion // Body
    #region IExtensibleDataObject
    [NonSerialized]
    ExtensionDataObject _extensionDataField;
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    #endregion
  } // StoredProcedureLogGetAllResponseMessageGenerated
  /// <summary>
  /// <see cref="StoredProcedureLogGetByIdRequestMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// Neither body member has an Order, so WCF writes them alphabetically: GetAuditFields first,
    /// then Id.
    /// </summary>
    private long _id;
    private bool? _getAuditFields;
    #endregion // Type Properties

    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected StoredProcedureLogGetByIdRequestMessageGenerated() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public StoredProcedureLogGetByIdRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller)
    {
    }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public StoredProcedureLogGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
    #endregion // Construction

    #region Body
    /////////////////////////////////////
    /// <summary>
    /// <see cref="Id"/>
    /// </summary>
    [MessageBodyMember]
    public long Id
    {
      // Being a long, 0 is both the unset value and a sendable one, so the message cannot show
      // that Id was omitted.
      get { return this._id; }
      set { this._id = value; }
    }

    //////////////////////////////////////
    /// <summary>
    /// <see cref="GetAuditFields"/>
    /// </summary>
    [MessageBodyMember]
    public bool? GetAuditFields
    {
      get { return this._getAuditFields; }
      set { this._getAuditFields = value; }
    }
    #endregion // Body
    #region IExtensibleDataObject
    [NonSerialized]
    ExtensionDataObject _extensionDataField;
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    #endregion
  } // StoredProcedureLogGetByIdRequestMessageGenerated
  /// <summary>
  /// <see cref="StoredProcedureLogGetByIdResponseMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetByIdResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// A single read-shape record, null when no record is carried back.
    /// </summary>
    private StoredProcedureLogDataContract _queryResult;
    #endregion // Type Properties

    #region Body
    /////////////////////////////////////
    /// <summary>
    /// <see cref="QueryResult"/>
    /// </summary>
    [MessageBodyMember]
    public StoredProcedureLogDataContract QueryResult
    {
      get { return this._queryResult; }
      set { this._queryResult = value; }
    }
    #endregion // Body
    #region IExtensibleDataObject
    [NonSerialized]
    ExtensionDataObject _extensionDataField;
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    #endregion
  } // StoredProcedureLogGetByIdResponseMessageGenerated
} // Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
