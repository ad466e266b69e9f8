/*
 * Concrete attachments-information display response message; all body members come from its base
 * class, and the public parameterless constructor lets a response be created empty and filled
 * property by property.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated 
    {
        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage() :
                    base()
        {
        }
    }
}
