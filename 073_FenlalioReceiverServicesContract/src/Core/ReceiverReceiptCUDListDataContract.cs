using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Contracts.Core {
    #region class ReceiverReceiptCUDListDataContract

    /// <summary>
    /// ReceiverReceipt data contact.
    /// </summary>
    [System.Serializable()]
    [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    public partial class ReceiverReceiptCUDListDataContract : CUDListDataContract<ReceiverReceiptCreateDataContract, ReceiverReceiptUpdateDataContract>   {
    }
    
    #endregion
}
