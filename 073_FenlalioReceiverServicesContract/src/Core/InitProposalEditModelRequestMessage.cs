/*
 * Concrete proposal edit request message; it adds no members and forwards each of its three
 * constructor arguments unchanged to its base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitProposalEditModelRequestMessage: Fenlalio.Receiver.Services.Contracts.Core.Generated.InitProposalEditModelRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so code outside the hierarchy must create the request from an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        protected InitProposalEditModelRequestMessage() :
                    base()
        {
        }
        
        public InitProposalEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitProposalEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
