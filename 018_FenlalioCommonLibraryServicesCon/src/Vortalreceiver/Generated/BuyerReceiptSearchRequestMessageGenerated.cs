/*
 * Message contract for a buyer receipt search request. The base RequestMessageDataContract
 * receives an IRequestCaller or a RequestMessageInfo, and the single body member carries the
 * search criteria.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
  [MessageContract]
  public class BuyerReceiptSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Protected, so outside code must use one of the overloads that take caller or request
    /// information.
    /// </summary>
    protected BuyerReceiptSearchRequestMessageGenerated()
      : base()
    {}
    public BuyerReceiptSearchRequestMessageGenerated(IRequestCaller reqCaller)
      : base(reqCaller)
    {}

    public BuyerReceiptSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
      : base(reqInfo)
    {}

    private BuyerReceiptSearchQueryParametersDataContract _queryParameters;

    /// <summary>
    /// Placed in the SOAP body; no null check is made on the parameters here.
    /// </summary>
    [MessageBodyMember]
    public BuyerReceiptSearchQueryParametersDataContract QueryParameters {
      get
      {
        return _queryParameters;
      }
      set
      {
        _queryParameters = value;
      }
    }


    [NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
      get {
        return _extensionDataField;
      }
      set {
        _extensionDataField = value;
      }
    }
  }
}
