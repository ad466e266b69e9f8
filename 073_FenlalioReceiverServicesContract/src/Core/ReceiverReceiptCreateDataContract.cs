using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core {
    #region class ReceiverReceiptCreateDataContract

    /// <summary>
    /// ReceiverReceiptCreate object for data contact.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiverReceiptCreate", Namespace="http://contracts.example/receiver/Core")]
    public partial class ReceiverReceiptCreateDataContract : ReceiverReceiptCreateDataContractGenerated {
    }
    
    #endregion
}
