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
  /// Generated plain shape of one result row cell, with the same members as its create shape.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Scalar member: Value field: Value type: string
    private string _value;

    /// <summary>
    /// Optional: null when missing, as opposed to an empty string.
    /// </summary>
    [DataMember(IsRequired=false)]
    public string Value { get { return _value; } set { _value = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required and always written, even when it is 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// Skipped by binary serialization, so extension data is lost on that path.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Round-trips unknown members.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
