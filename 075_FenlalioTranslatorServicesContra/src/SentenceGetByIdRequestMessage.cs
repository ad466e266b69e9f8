/*
 * Defines the request message type for the by-id call. It adds no members and forwards its three
 * constructors to its base class.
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
    public class SentenceGetByIdRequestMessage : SentenceGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code has to supply a caller or request info through the public
        /// constructors.
        /// </summary>
        protected SentenceGetByIdRequestMessage()
            : base()
        {
        }

        public SentenceGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGetByIdRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
