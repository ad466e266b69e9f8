/*
 * Request message that holds receipts to create, update and delete in one call. Callers must
 * supply an IRequestCaller or a RequestMessageInfo, since the parameterless constructor is
 * protected.
 */
using System.ServiceModel;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
  [MessageContract]
  public class CUDFenlalioReceiptRequestMessage : CUDFenlalioReceiptRequestMessageGenerated
  {
    protected CUDFenlalioReceiptRequestMessage()
      : base()
    {}

    public CUDFenlalioReceiptRequestMessage(IRequestCaller reqCaller)
      : base(reqCaller)
    {}

    public CUDFenlalioReceiptRequestMessage(RequestMessageInfo reqInfo)
      : base(reqInfo)
    {}


  }
}
