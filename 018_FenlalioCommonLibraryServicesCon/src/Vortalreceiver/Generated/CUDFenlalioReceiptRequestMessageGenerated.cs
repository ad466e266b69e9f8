/*
 * Message contract that batches receipt changes. Its three body members list receipts to create,
 * receipts to update, and the Int64 ids of receipts to delete. Each list is independent and may be
 * null; nothing in this class orders the three groups or checks that an id appears in only one of
 * them.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
  [MessageContract]
  public class CUDFenlalioReceiptRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    protected CUDFenlalioReceiptRequestMessageGenerated()
      : base()
    {}
    public CUDFenlalioReceiptRequestMessageGenerated(IRequestCaller reqCaller)
      : base(reqCaller)
    {}

    public CUDFenlalioReceiptRequestMessageGenerated(RequestMessageInfo reqInfo)
      : base(reqInfo)
    {}

    private CustomListDataContract<FenlalioReceiptCreateDataContract> _entitiesToCreate;

    [MessageBodyMember]
    public CustomListDataContract<FenlalioReceiptCreateDataContract> EntitiesToCreate {
      get
      {
        return _entitiesToCreate;
      }
      set
      {
        _entitiesToCreate = value;
      }
    }


    private CustomListDataContract<FenlalioReceiptUpdateDataContract> _entitiesToUpdate;

    /// <summary>
    /// Update items use their own contract type, distinct from the create contract.
    /// </summary>
    [MessageBodyMember]
    public CustomListDataContract<FenlalioReceiptUpdateDataContract> EntitiesToUpdate {
      get
      {
        return _entitiesToUpdate;
      }
      set
      {
        _entitiesToUpdate = value;
      }
    }


    /// <summary>
    /// Deletion needs only the Int64 ids, not full receipt contracts, and duplicate ids are not
    /// filtered here.
    /// </summary>
    private CustomListDataContract<System.Int64> _entitiesToDelete;

    [MessageBodyMember]
    public CustomListDataContract<System.Int64> EntitiesToDelete {
      get
      {
        return _entitiesToDelete;
      }
      set
      {
        _entitiesToDelete = value;
      }
    }


    /// <summary>
    /// Excluded from formatter serialization; it is filled through ExtensionData.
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
