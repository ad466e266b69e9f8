/*
 * Request message for a buyer receipt search that carries QueryParameters from its base. The
 * parameterless constructor is protected, so callers build it from an IRequestCaller or a
 * RequestMessageInfo.
 */
using System.ServiceModel;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
  [MessageContract]
  public class BuyerReceiptSearchRequestMessage : BuyerReceiptSearchRequestMessageGenerated
  {
    protected BuyerReceiptSearchRequestMessage()
      : base()
    {}

    public BuyerReceiptSearchRequestMessage(IRequestCaller reqCaller)
      : base(reqCaller)
    {}

    public BuyerReceiptSearchRequestMessage(RequestMessageInfo reqInfo)
      : base(reqInfo)
    {}


  }
}
