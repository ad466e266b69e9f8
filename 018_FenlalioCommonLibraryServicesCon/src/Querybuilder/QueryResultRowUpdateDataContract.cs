using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultRow Update
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRow' Update.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultRowUpdate. Its Name and Namespace form the contract identity.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultRowUpdate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultRowUpdateDataContractGenerated
  {
  }
}
