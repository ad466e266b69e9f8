/*
 * Message contract returned by a buyer receipt search. Its one body member is a
 * CustomListDataContract of result rows, and ExtensionData keeps elements the class does not
 * declare.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
  [MessageContract]
  public class BuyerReceiptSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    public BuyerReceiptSearchResponseMessageGenerated()
    {}
    private CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> _queryResult;

    /// <summary>
    /// Null when unset, so readers should check it before using its Items.
    /// </summary>
    [MessageBodyMember]
    public CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> QueryResult {
      get
      {
        return _queryResult;
      }
      set
      {
        _queryResult = value;
      }
    }


    /// <summary>
    /// Kept out of formatter serialization.
    /// </summary>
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
