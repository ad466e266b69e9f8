/*
 * Closes the shared list base over the QueryResultColumn create and update contracts, adding no
 * members of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
  /// <summary>
  /// With no Name set, the contract keeps the full class name on the wire.
  /// </summary>
  [Serializable]
  [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Querybuilder")]
  public class QueryResultColumnCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<QueryResultColumnCreateDataContract, QueryResultColumnUpdateDataContract>
  {
  }
}
