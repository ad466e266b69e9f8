using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultRow Create
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultRow' Create.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultRowCreate. Clients bind to the Name and Namespace.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultRowCreate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultRowCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultRowCreateDataContractGenerated
  {
  }
}
