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
  /// Generated shape of a query parameter create. Its contract name is the class name, so only the
  /// derived QueryParameterCreate contract should appear on the wire. Regenerating overwrites
  /// edits, so hand additions belong in the derived class.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryParameterCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Scalar member: Name field: Name type: string
    private string _name;

    /// <summary>
    /// Optional: if the element is missing, deserialization leaves Name null rather than failing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Name { get { return _name; } set { _name = value;} }

    // Object member: DataType field: DataType type: DataTypeDataContract
    private DataTypeDataContract _dataType;

    /// <summary>
    /// Required: a message without a DataType element fails deserialization with a
    /// SerializationException. A null value is still written as a nil element, so this does not
    /// rule out null.
    /// </summary>
    [DataMember(IsRequired=true)]
    public DataTypeDataContract DataType { get { return _dataType; } set { _dataType = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required. Id is a long, so it is always written, and 0 goes out as an ordinary value.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// The ExtensionDataObject type is not serializable, so this field is left out of
    /// [Serializable] binary serialization. On that path any unknown members it held are lost.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Keeps elements this contract does not declare, so a newer peer's extra members come back out
    /// when the object is sent on.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
