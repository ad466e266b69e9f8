using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryParameter Update
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryParameter' Update.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryParameterUpdate. Changing Name or Namespace breaks existing clients.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryParameterUpdate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryParameterUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryParameterUpdateDataContractGenerated
  {
  }
}
