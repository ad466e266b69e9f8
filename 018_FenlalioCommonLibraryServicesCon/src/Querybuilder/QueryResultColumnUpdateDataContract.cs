using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryResultColumn Update
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryResultColumn' Update.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryResultColumnUpdate. Changing Name or Namespace breaks existing clients.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryResultColumnUpdate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryResultColumnUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryResultColumnUpdateDataContractGenerated
  {
  }
}
