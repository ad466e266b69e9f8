using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultRowItem Update
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRowItem' Update.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultRowItemUpdate in the Querybuilder namespace. Existing clients depend on
  /// both.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultRowItemUpdate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowItemUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultRowItemUpdateDataContractGenerated
  {
  }
}
