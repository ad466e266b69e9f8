using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

/// <summary>
/// Querybuilder - QueryResultColumn
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultColumn'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
  /// <summary>
  /// Generated update shape of a result column: the create members plus a required VersionNumber.
  /// This file is regenerated.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultColumnUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Scalar member: Title field: Title type: string
    private string _title;

    /// <summary>
    /// Optional: null when missing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Title { get { return _title; } set { _title = value;} }

    // Scalar member: ColumnName field: ColumnName type: string
    private string _columnName;

    /// <summary>
    /// Optional: null when missing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string ColumnName { get { return _columnName; } set { _columnName = value;} }

    // Object member: ColumnType field: ColumnType type: ColumnTypeDataContract
    private ColumnTypeDataContract _columnType;

    /// <summary>
    /// Required: a missing element fails deserialization, though nil passes.
    /// </summary>
    [DataMember(IsRequired=true)]
    public ColumnTypeDataContract ColumnType { get { return _columnType; } set { _columnType = value;} }

    // Object member: DataType field: DataType type: DataTypeDataContract
    private DataTypeDataContract _dataType;

    /// <summary>
    /// Required in the same way as ColumnType.
    /// </summary>
    [DataMember(IsRequired=true)]
    public DataTypeDataContract DataType { get { return _dataType; } set { _dataType = value;} }

    // Scalar member: IsVisible field: IsVisible type: Nullable<bool>
    private System.Nullable<bool> _isVisible;

    /// <summary>
    /// Nullable and optional: three states, with null meaning the element was missing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public System.Nullable<bool> IsVisible { get { return _isVisible; } set { _isVisible = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required and always sent, even when it is 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    // ForeignKey member: CustomQueryResultColumnsId field: CustomQueryResultColumnsId type: Nullable<long>
    private System.Nullable<long> _customQueryResultColumnsId;

    /// <summary>
    /// Optional foreign key. Null when missing, which is distinct from 0.
    /// </summary>
    [DataMember(IsRequired=false)]
    public System.Nullable<long> CustomQueryResultColumnsId { get { return _customQueryResultColumnsId; } set { _customQueryResultColumnsId = value;} }

    // Scalar member: VersionNumber field: VersionNumber type: int
    private int _versionNumber;

    /// <summary>
    /// Required, and found only on update shapes. An int always serializes, so if it is never set
    /// the value sent is 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public int VersionNumber { get { return _versionNumber; } set { _versionNumber = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// Not serializable, so binary serialization skips it and unknown members are lost.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Round-trips members this contract does not declare.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
