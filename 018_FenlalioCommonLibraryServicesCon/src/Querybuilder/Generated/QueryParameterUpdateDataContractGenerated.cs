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
  /// Generated update shape of a query parameter: the create members plus a required VersionNumber.
  /// Regeneration overwrites this file.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryParameterUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Scalar member: Name field: Name type: string
    private string _name;

    /// <summary>
    /// Optional: left null when the element is missing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Name { get { return _name; } set { _name = value;} }

    // Object member: DataType field: DataType type: DataTypeDataContract
    private DataTypeDataContract _dataType;

    /// <summary>
    /// Required: deserialization fails if the element is missing, though nil is allowed.
    /// </summary>
    [DataMember(IsRequired=true)]
    public DataTypeDataContract DataType { get { return _dataType; } set { _dataType = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required. It is always sent because long cannot be null, so 0 goes out as an ordinary value.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    // Scalar member: VersionNumber field: VersionNumber type: int
    private int _versionNumber;

    /// <summary>
    /// Required, and only update shapes carry it. As an int it always serializes, so a caller that
    /// never sets it sends 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public int VersionNumber { get { return _versionNumber; } set { _versionNumber = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// Not serializable, so it is skipped by binary serialization, and extension data is dropped on
    /// that path.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Keeps undeclared incoming members so they can be sent back unchanged.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
