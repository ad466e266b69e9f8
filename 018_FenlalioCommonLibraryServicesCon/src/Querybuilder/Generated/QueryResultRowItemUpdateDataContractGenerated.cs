using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

/// <summary>
/// Querybuilder - QueryResultRowItem
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRowItem'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
  /// <summary>
  /// Generated update shape of a result row cell: the create members plus a required VersionNumber.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Scalar member: Value field: Value type: string
    private string _value;

    /// <summary>
    /// Optional: null when missing.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Value { get { return _value; } set { _value = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required and always sent, even when it is 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    // Scalar member: VersionNumber field: VersionNumber type: int
    private int _versionNumber;

    /// <summary>
    /// Required, and found only on update shapes. If it is left unset it goes out as 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public int VersionNumber { get { return _versionNumber; } set { _versionNumber = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// Not serializable, so binary serialization skips it.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Keeps unknown members so they can be resent.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
