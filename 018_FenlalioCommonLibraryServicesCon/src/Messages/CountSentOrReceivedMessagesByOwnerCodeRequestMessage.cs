/*
 * Request message for counting an owner's sent or received messages, with OwnerCode and isSent
 * inherited from the base. The parameterless constructor is protected, so outside code uses one of
 * the public constructors, which forward an IRequestCaller or RequestMessageInfo to the base.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CountSentOrReceivedMessagesByOwnerCodeRequestMessage :
        Generated.CountSentOrReceivedMessagesByOwnerCodeRequestMessageGenerated
    {
        protected CountSentOrReceivedMessagesByOwnerCodeRequestMessage()
            : base()
        {
        }

        public CountSentOrReceivedMessagesByOwnerCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CountSentOrReceivedMessagesByOwnerCodeRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
