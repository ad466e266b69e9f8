using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryParameter Create
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryParameter' Create.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryParameterCreate in the Querybuilder namespace. Renaming the class leaves the
  /// wire name unchanged, but changing Name or Namespace breaks clients that already exist.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryParameterCreate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryParameterCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryParameterCreateDataContractGenerated
  {
  }
}
