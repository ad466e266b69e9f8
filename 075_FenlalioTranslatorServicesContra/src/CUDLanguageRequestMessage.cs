/*
 * Thin hand-written subclass of CUDLanguageRequestMessageGenerated that adds no members; each
 * constructor forwards its argument unchanged to the matching base constructor.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class CUDLanguageRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.CUDLanguageRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CUDLanguageRequestMessage() :
                base()
        {
        }

        public CUDLanguageRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public CUDLanguageRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
