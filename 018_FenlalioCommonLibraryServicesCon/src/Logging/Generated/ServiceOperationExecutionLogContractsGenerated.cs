/*
 * Carries service operation execution log records over WCF as three data contracts and four
 * message contracts. The create and read contracts declare the same ten members, and the update
 * contract adds a required VersionNumber. Each class keeps its own private copy of these fields,
 * so a member added to one shape has to be added by hand to the others. Requests carry a nullable
 * GetAuditFields flag and, for GetById, a long Id. Responses return the hand-written
 * ServiceOperationExecutionLogDataContract subclass, either alone or inside
 * CustomListDataContract. Every class also carries an ExtensionData slot from
 * IExtensibleDataObject, which [NonSerialized] keeps out of formatter-based serialization.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
  /// <summary>
  /// <see cref="ServiceOperationExecutionLogCreateDataContractGenerated"/>
  /// </summary>
  [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
  [Serializable]
  public class ServiceOperationExecutionLogCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// DataContractSerializer reads and writes only the [DataMember] properties below. These
    /// private fields are what [Serializable] formatter-based serialization copies instead, so
    /// renaming a field changes that stream but not the XML contract.
    /// </summary>
    private string _name;
    private string _url;
    private string _input;
    private string _output;
    private string _companyCode;
    private string _userCode;
    private long _id;
    private Guid _uniqueId;
    /// <summary>
    /// Nullable types let the optional members be truly absent. DataContractSerializer does not run
    /// constructors or field initializers, so a payload without these elements leaves them null.
    /// </summary>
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
      // No member sets Order, so DataContractSerializer writes EntityDataContract's members first.
      // This class's members then follow alphabetically, whatever their declaration order:
      // CompanyCode, ExecutionTime, ExecutionUniqueId, Id, Input, Name, Output, UniqueId, Url,
      // UserCode.
      get { return this._name; }
      // IsRequired only demands that a Name element be present. A null Name is still written as a
      // nil element and passes that check, so the attribute does not guarantee a non-null string.
      set { this._name = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Url"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Url
    {
      // Optional member. An incoming payload without a Url element deserializes with null here,
      // and the same holds for Input, Output, CompanyCode and UserCode.
      get { return this._url; }
      set { this._url = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Input"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Input
    {
      get { return this._input; }
      set { this._input = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Output"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Output
    {
      get { return this._output; }
      set { this._output = value; }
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
      // Required. A payload without an Id element makes DataContractSerializer throw a
      // SerializationException when it reads this contract.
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
      // Also required. Because it is a non-nullable Guid, it is written on every serialization
      // even when never assigned, so its presence on the wire does not show that the sender set
      // it.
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
      // Null when the sender omitted the element. A caller has to check HasValue before reading
      // Value, or an InvalidOperationException follows.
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
      // Nullable so that "not supplied" stays distinct from 0. Both null and 0 survive a round
      // trip unchanged.
      get { return this._executionTime; }
      set { this._executionTime = value; }
    }
    #endregion // Data Members
    #region IExtensibleDataObject
    /// <summary>
    /// Keeps extension data out of [Serializable] formatter-based copies of this object.
    /// DataContractSerializer reaches this data only through the ExtensionData property below.
    /// </summary>
    [NonSerialized]
    ExtensionDataObject _extensionDataField;
    /// <summary>
    /// DataContractSerializer fills this with any elements the contract does not declare and writes
    /// them back out when the same instance is serialized again. This way, extra members from a
    /// newer sender are not dropped when the data passes through this type.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    #endregion
  } // ServiceOperationExecutionLogCreateDataContractGenerated
  /// <summary>
  /// <see cref="ServiceOperationExecutionLogDataContractGenerated"/>
  /// </summary>
  [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
  [Serializable]
  public class ServiceOperationExecutionLogDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject, IExecutionPointDataContract
  {
    #region Type Properties
    /// <summary>
    /// Same members and attributes as the create contract above. This read shape differs only in
    /// also implementing IExecutionPointDataContract, whose requirements must be met by these
    /// properties or by EntityDataContract.
    /// </summary>
    private string _name;
    private string _url;
    private string _input;
    private string _output;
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
    /// <see cref="Url"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Url
    {
      get { return this._url; }
      set { this._url = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Input"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Input
    {
      get { return this._input; }
      set { this._input = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Output"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Output
    {
      get { return this._output; }
      set { this._output = value; }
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
  } // ServiceOperationExecutionLogDataContractGenerated
  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetAllRequestMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetAllRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// The only body member of the GetAll request. bool? gives three states, true, false and null,
    /// and a caller that never sets it sends null.
    /// </summary>
    private bool? _getAuditFields;
    #endregion // Type Properties

    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected ServiceOperationExecutionLogGetAllRequestMessageGenerated() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public ServiceOperationExecutionLogGetAllRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller)
    {
    }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public ServiceOperationExecutionLogGetAllRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo)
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
      // [MessageBodyMember] places this value in the SOAP body rather than in a header. How the
      // service treats null versus false is decided outside this class.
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
  } // ServiceOperationExecutionLogGetAllRequestMessageGenerated
  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetAllResponseMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetAllResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// Declared with the hand-written ServiceOperationExecutionLogDataContract subclass rather than
    /// its Generated base. That type resolves from the enclosing Logging namespace without a using
    /// directive, so this generated file depends on the hand-written one.
    /// </summary>
    private CustomListDataContract<ServiceOperationExecutionLogDataContract> _queryResult;
    #endregion // Type Properties

    #region Body
    /////////////////////////////////////
    /// <summary>
    /// <see cref="QueryResult"/>
    /// </summary>
    [MessageBodyMember]
    public CustomListDataContract<ServiceOperationExecutionLogDataContract> QueryResult
    {
      // Starts out null and nothing in this class creates the list. Readers of a response should
      // therefore handle a null QueryResult as well as an empty one.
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
  } // ServiceOperationExecutionLogGetAllResponseMessageGenerated
  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetByIdRequestMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// With no Order on either body member, WCF orders the two alphabetically, writing
    /// GetAuditFields before Id. Unlike the data contracts, message body members carry no
    /// IsRequired flag here.
    /// </summary>
    private long _id;
    private bool? _getAuditFields;
    #endregion // Type Properties

    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected ServiceOperationExecutionLogGetByIdRequestMessageGenerated() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public ServiceOperationExecutionLogGetByIdRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller)
    {
    }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public ServiceOperationExecutionLogGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo)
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
      // A plain long, so 0 is both the default and a valid value to send. The request cannot show
      // whether a caller forgot to set it.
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
  } // ServiceOperationExecutionLogGetByIdRequestMessageGenerated
  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetByIdResponseMessageGenerated"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetByIdResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// Holds one read-shape record instead of a list. It is null until the service assigns it,
    /// which is also how a response can carry no record.
    /// </summary>
    private ServiceOperationExecutionLogDataContract _queryResult;
    #endregion // Type Properties

    #region Body
    /////////////////////////////////////
    /// <summary>
    /// <see cref="QueryResult"/>
    /// </summary>
    [MessageBodyMember]
    public ServiceOperationExecutionLogDataContract QueryResult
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
  } // ServiceOperationExecutionLogGetByIdResponseMessageGenerated
  /// <summary>
  /// <see cref="ServiceOperationExecutionLogUpdateDataContractGenerated"/>
  /// </summary>
  [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
  [Serializable]
  public class ServiceOperationExecutionLogUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Type Properties
    /// <summary>
    /// Update shape: the same ten members as the create contract plus _versionNumber. Like the
    /// create contract, it does not implement IExecutionPointDataContract.
    /// </summary>
    private string _name;
    private string _url;
    private string _input;
    private string _output;
    private string _companyCode;
    private string _userCode;
    private long _id;
    private Guid _uniqueId;
    private System.Guid? _executionUniqueId;
    private int? _executionTime;
    private int _versionNumber;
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
    /// <see cref="Url"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Url
    {
      get { return this._url; }
      set { this._url = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Input"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Input
    {
      get { return this._input; }
      set { this._input = value; }
    }

    /////////////////////////////////////
    /// <summary>
    /// <see cref="Output"/>
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Output
    {
      get { return this._output; }
      set { this._output = value; }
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

    //////////////////////////////////////
    /// <summary>
    /// <see cref="VersionNumber"/>
    /// </summary>
    [DataMember(IsRequired = true)]
    public int VersionNumber
    {
      // VersionNumber is the one member the update contract has beyond create. It is required, so
      // an update payload without it fails deserialization. Alphabetical ordering puts it after
      // UserCode, making it the last of this class's members on the wire.
      get { return this._versionNumber; }
      set { this._versionNumber = value; }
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
  } // ServiceOperationExecutionLogUpdateDataContractGenerated
} // Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
