/*
 * Search criteria for buyer receipts: two strings, Code and PPI. Both are marked IsRequired, so
 * DataContractSerializer rejects incoming XML that lacks either element.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
  [DataContract(Namespace = "http://www.contracts-schema.example/commonlibrary/Vortalreceiver")]
  [Serializable]
  public class BuyerReceiptSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
  {
    public BuyerReceiptSearchQueryParametersDataContractGenerated()
    {}
    private System.String _code;

    /// <summary>
    /// Required only in the XML sense: the shown code does not check for empty or blank text before
    /// sending.
    /// </summary>
    [DataMember(IsRequired = true)]
    public System.String Code {
      get {
        return _code;
      }
      set {
        _code = value;
      }
    }

    private System.String _pPI;

    [DataMember(IsRequired = true)]
    public System.String PPI {
      get {
        return _pPI;
      }
      set {
        _pPI = value;
      }
    }


    /// <summary>
    /// Excluded from formatter serialization; unknown elements are held here only through
    /// ExtensionData.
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
