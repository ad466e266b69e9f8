/*
 * Thin hand-written subclass of CUDSentenceGroupRequestMessageGenerated that adds no members; each
 * constructor forwards its argument unchanged to the matching base constructor.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class CUDSentenceGroupRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.CUDSentenceGroupRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CUDSentenceGroupRequestMessage() :
                base()
        {
        }

        public CUDSentenceGroupRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public CUDSentenceGroupRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
