/*
 * Concrete timestamp-information display response message; its only body members, the previous
 * page key and the receipt, come from its base class and start null after the public parameterless
 * constructor.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessageGenerated 
    {
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage() :
                    base()
        {
        }
    }
}
