using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

/// <summary>
/// Querybuilder - QueryResultRow
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRow'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
  /// <summary>
  /// Generated plain shape of a result row. Its cells use the same row item CUD list as the create
  /// shape.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Object member: Values field: Values type: QueryResultRowItemCUDListDataContract
    private QueryResultRowItemCUDListDataContract _values;

    /// <summary>
    /// Optional: null when missing, so check before iterating.
    /// </summary>
    [DataMember(IsRequired=false)]
    public QueryResultRowItemCUDListDataContract Values { get { return _values; } set { _values = value;} }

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
    /// Not serializable, so binary serialization drops the extension data.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Round-trips unknown incoming members.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
