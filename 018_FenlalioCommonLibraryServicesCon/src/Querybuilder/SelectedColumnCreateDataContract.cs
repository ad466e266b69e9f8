using System;
using System.Runtime.Serialization;

/// <summary>
/// Querybuilder - SelectedColumn Create
///
/// This datatype provides a logical way of wrapping information
/// for a 'SelectedColumn' Create.
/// 
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// Wire name SelectedColumnCreate. Changing Name or Namespace breaks existing clients.
  /// </summary>
  [Serializable]
  [DataContract(Name = "SelectedColumnCreate", Namespace ="http://www.vendor.example/commonlibrary/Querybuilder")]      
  public class SelectedColumnCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.SelectedColumnCreateDataContractGenerated
  {
  }
}
