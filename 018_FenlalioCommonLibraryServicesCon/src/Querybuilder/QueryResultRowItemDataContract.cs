using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultRowItem
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRowItem'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultRowItem. Changing Name or Namespace breaks clients.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultRowItem", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowItemDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultRowItemDataContractGenerated
  {
  }
}
