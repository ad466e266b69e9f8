/*
 * Response message for a buyer receipt search. It adds only a public parameterless constructor
 * over the base that holds QueryResult.
 */
using System.ServiceModel;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
  [MessageContract]
  public class BuyerReceiptSearchResponseMessage : BuyerReceiptSearchResponseMessageGenerated
  {
    public BuyerReceiptSearchResponseMessage()
      : base()
    {}

  }
}
