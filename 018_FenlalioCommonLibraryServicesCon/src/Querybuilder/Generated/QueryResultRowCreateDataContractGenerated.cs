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
  /// Generated create shape of a result row. Its cells are nested as a CUD list of row items.
  /// </summary>
  [Serializable]
  [DataContract(Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    #region Properties
    // Object member: Values field: Values type: QueryResultRowItemCUDListDataContract
    private QueryResultRowItemCUDListDataContract _values;

    /// <summary>
    /// Optional: a missing element leaves Values null, so code reading it must check for null
    /// before use.
    /// </summary>
    [DataMember(IsRequired=false)]
    public QueryResultRowItemCUDListDataContract Values { get { return _values; } set { _values = value;} }

    // Scalar member: Id field: Id type: long
    private long _id;

    /// <summary>
    /// Required and always written, including when it is 0.
    /// </summary>
    [DataMember(IsRequired=true)]
    public long Id { get { return _id; } set { _id = value;} }

    #endregion Properties

    #region IExtensibleDataObject Members
    /// <summary>
    /// Not serializable, so it is skipped by binary serialization along with its extension data.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Keeps undeclared members so they can be resent.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
  }
}
