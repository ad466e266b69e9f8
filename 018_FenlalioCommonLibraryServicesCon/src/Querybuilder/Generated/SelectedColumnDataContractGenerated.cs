using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

/// <summary>
/// Querybuilder - SelectedColumn
///
/// This datatype provides a logical way of wrapping information
/// for a 'SelectedColumn'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
  /// <summary>
  /// Generated plain shape of a selected column, with the same members as its create shape. Edits
  /// here are lost on regeneration.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class SelectedColumnDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Scalar member: Title field: Title type: string
    private string _title;

    /// <summary>
    /// Optional: null when missing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Title { get { return _title; } set { _title = value;} }

    // Scalar member: Path field: Path type: string
    private string _path;

    /// <summary>
    /// Optional: null when missing, not an empty string.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Path { get { return _path; } set { _path = value;} }

    // Scalar member: LabelPath field: LabelPath type: string
    private string _labelPath;

    /// <summary>
    /// Optional: null when missing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string LabelPath { get { return _labelPath; } set { _labelPath = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required and always written, even when it is 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    // ForeignKey member: CustomQuerySelectedColumnsId field: CustomQuerySelectedColumnsId type: Nullable<long>
    private System.Nullable<long> _customQuerySelectedColumnsId;

    /// <summary>
    /// Optional foreign key. Null when missing, which is distinct from 0.
    /// </summary>
    [DataMember(IsRequired=false)]
    public System.Nullable<long> CustomQuerySelectedColumnsId { get { return _customQuerySelectedColumnsId; } set { _customQuerySelectedColumnsId = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// Not serializable, so binary serialization skips it and drops the extension data.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Keeps unknown incoming members so they can be sent back.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
