/*
 * Public result row of a buyer receipt search, serialized as BuyerReceiptSearchQueryResultSet. All
 * its members come from its base, and BuyerReceiptSearchResponseMessageGenerated returns a list of
 * it.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
  [DataContract(Name = "BuyerReceiptSearchQueryResultSet", Namespace = "http://www.contracts-schema.example/commonlibrary/Vortalreceiver")]
  [Serializable]
  public class BuyerReceiptSearchQueryResultSetDataContract : BuyerReceiptSearchQueryResultSetDataContractGenerated
  {
    public BuyerReceiptSearchQueryResultSetDataContract()
      : base()
    {}

  }
}
