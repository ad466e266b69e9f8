/*
 * Concrete general-information display response message; every body member, including the ValId
 * and Valid pairs, comes from its base class, and the public parameterless constructor starts all
 * of them null.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated 
    {
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage() :
                    base()
        {
        }
    }
}
