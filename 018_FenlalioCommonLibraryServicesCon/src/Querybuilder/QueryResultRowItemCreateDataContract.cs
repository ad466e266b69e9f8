using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultRowItem Create
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRowItem' Create.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultRowItemCreate in the Querybuilder namespace. Existing clients depend on
  /// both.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultRowItemCreate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowItemCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultRowItemCreateDataContractGenerated
  {
  }
}
