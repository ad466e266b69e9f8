/*
 * Thin hand-written subclass of CUDSentenceValueRequestMessageGenerated that adds no members; each
 * constructor forwards its argument unchanged to the matching base constructor.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class CUDSentenceValueRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.CUDSentenceValueRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CUDSentenceValueRequestMessage() :
                base()
        {
        }

        public CUDSentenceValueRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public CUDSentenceValueRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
