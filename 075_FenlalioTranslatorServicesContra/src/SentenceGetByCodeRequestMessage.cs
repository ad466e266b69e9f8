/*
 * Defines the request message type for the by-code call. It forwards each of its constructors to
 * its base class and declares no members of its own.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    [MessageContract]
    public class SentenceGetByCodeRequestMessage : SentenceGetByCodeRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass either a caller or request info to create the
        /// message.
        /// </summary>
        protected SentenceGetByCodeRequestMessage()
            : base()
        {
        }

        public SentenceGetByCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGetByCodeRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
