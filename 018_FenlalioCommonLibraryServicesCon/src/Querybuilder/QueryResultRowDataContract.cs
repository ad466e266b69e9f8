using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultRow
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRow'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultRow. Its Name and Namespace form the contract identity.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultRow", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultRowDataContractGenerated
  {
  }
}
