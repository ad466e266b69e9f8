/*
 * Closes the shared list base over the QueryResultRowItem create and update contracts; the
 * QueryResultRow contracts carry it as Values.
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
  public class QueryResultRowItemCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<QueryResultRowItemCreateDataContract, QueryResultRowItemUpdateDataContract>
  {
  }
}
