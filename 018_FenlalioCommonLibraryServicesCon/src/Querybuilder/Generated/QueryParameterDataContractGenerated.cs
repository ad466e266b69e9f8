using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

/// <summary>
/// Querybuilder - QueryParameter
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryParameter'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
  /// <summary>
  /// Generated plain shape of a query parameter, with the same members as the create shape. Keep
  /// both in step when the model changes. Edits here are lost on regeneration.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryParameterDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Scalar member: Name field: Name type: string
    private string _name;

    /// <summary>
    /// Optional: a missing element leaves Name null.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Name { get { return _name; } set { _name = value;} }

    // Object member: DataType field: DataType type: DataTypeDataContract
    private DataTypeDataContract _dataType;

    /// <summary>
    /// Required: a missing DataType element makes deserialization throw. An explicit nil is still
    /// accepted.
    /// </summary>
    [DataMember(IsRequired=true)]
    public DataTypeDataContract DataType { get { return _dataType; } set { _dataType = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required and a value type, so it is always serialized, even when it is 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// Excluded from binary serialization because ExtensionDataObject is not serializable. Unknown
    /// members survive only through data contract serialization.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Round-trips members unknown to this version of the contract.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
