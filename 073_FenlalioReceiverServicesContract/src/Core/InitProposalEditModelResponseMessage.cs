/*
 * Concrete proposal edit response message; its body members come from its base class, and the
 * public parameterless constructor leaves every one of them unset.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitProposalEditModelResponseMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitProposalEditModelResponseMessageGenerated 
    {
        public InitProposalEditModelResponseMessage() :
                    base()
        {
        }
    }
}
