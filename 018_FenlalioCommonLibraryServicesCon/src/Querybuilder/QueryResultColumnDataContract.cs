using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultColumn
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultColumn'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultColumn. Its Name and Namespace form the contract identity.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultColumn", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultColumnDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultColumnDataContractGenerated
  {
  }
}
