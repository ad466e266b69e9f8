/*
 * One row of a buyer receipt search result: the receipt's unique identifier, document type,
 * description and reference, creation date, receipt event type and numeric ReceiptId. Every member
 * is marked IsRequired, so an incoming row missing any of these elements fails deserialization.
 * ExtensionData keeps elements the class does not declare, so they are sent back unchanged.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
  [DataContract(Namespace = "http://www.contracts-schema.example/commonlibrary/Vortalreceiver")]
  [Serializable]
  public class BuyerReceiptSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
  {
    public BuyerReceiptSearchQueryResultSetDataContractGenerated()
    {}
    private System.String _uniqueIdentifier;

    [DataMember(IsRequired = true)]
    public System.String UniqueIdentifier {
      get {
        return _uniqueIdentifier;
      }
      set {
        _uniqueIdentifier = value;
      }
    }

    /// <summary>
    /// The document type is taken as it is; the row does no mapping between it and
    /// DocumentDescription.
    /// </summary>
    private DocumentTypeDataContract _documentType;

    [DataMember(IsRequired = true)]
    public DocumentTypeDataContract DocumentType {
      get {
        return _documentType;
      }
      set {
        _documentType = value;
      }
    }

    private System.String _documentDescription;

    [DataMember(IsRequired = true)]
    public System.String DocumentDescription {
      get {
        return _documentDescription;
      }
      set {
        _documentDescription = value;
      }
    }

    /// <summary>
    /// Non-nullable DateTime: an unset value serializes as DateTime.MinValue, not as a missing
    /// element.
    /// </summary>
    private System.DateTime _createdDate;

    [DataMember(IsRequired = true)]
    public System.DateTime CreatedDate {
      get {
        return _createdDate;
      }
      set {
        _createdDate = value;
      }
    }

    private System.String _documentReference;

    [DataMember(IsRequired = true)]
    public System.String DocumentReference {
      get {
        return _documentReference;
      }
      set {
        _documentReference = value;
      }
    }

    private ReceiptEventDataContract _eventType;

    [DataMember(IsRequired = true)]
    public ReceiptEventDataContract EventType {
      get {
        return _eventType;
      }
      set {
        _eventType = value;
      }
    }

    /// <summary>
    /// Int64 key for the receipt. It is separate from the string UniqueIdentifier, and nothing here
    /// ties the two together.
    /// </summary>
    private System.Int64 _receiptId;

    [DataMember(IsRequired = true)]
    public System.Int64 ReceiptId {
      get {
        return _receiptId;
      }
      set {
        _receiptId = value;
      }
    }


    /// <summary>
    /// Left out of formatter serialization; only the data contract path fills it.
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
