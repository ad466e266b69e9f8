using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - QueryParameter
///
/// This datatype provides a logical way of wrapping information
/// for a 'QueryParameter'.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name QueryParameter. The Name and Namespace make up the contract identity that clients
  /// bind to.
  /// </summary>
  [Serializable]
  [DataContract(Name = "QueryParameter", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class QueryParameterDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.QueryParameterDataContractGenerated
  {
  }
}
