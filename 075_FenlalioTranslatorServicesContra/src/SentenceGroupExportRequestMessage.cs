/*
 * Defines the request message type for the group export call. It adds no members and forwards its
 * three constructors to its base class, which holds the export parameters.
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
    public class SentenceGroupExportRequestMessage : SentenceGroupExportRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must create the request with either a caller or request info.
        /// </summary>
        protected SentenceGroupExportRequestMessage()
            : base()
        {
        }

        public SentenceGroupExportRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGroupExportRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
