using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultColumn Create
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultColumn' Create.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultColumnCreate in the Querybuilder namespace. Existing clients depend on
  /// both.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultColumnCreate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultColumnCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultColumnCreateDataContractGenerated
  {
  }
}
