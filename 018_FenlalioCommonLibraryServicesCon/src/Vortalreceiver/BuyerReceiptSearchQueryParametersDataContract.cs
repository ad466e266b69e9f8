/*
 * Public buyer receipt search parameters, serialized as BuyerReceiptSearchQueryParameters in the
 * Vortalreceiver namespace. Code and PPI come from the base class, and this class adds only a
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
  [DataContract(Name = "BuyerReceiptSearchQueryParameters", Namespace = "http://www.contracts-schema.example/commonlibrary/Vortalreceiver")]
  [Serializable]
  public class BuyerReceiptSearchQueryParametersDataContract : BuyerReceiptSearchQueryParametersDataContractGenerated
  {
    public BuyerReceiptSearchQueryParametersDataContract()
      : base()
    {}

  }
}
