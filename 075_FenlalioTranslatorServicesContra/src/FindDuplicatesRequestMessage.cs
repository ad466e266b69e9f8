/*
 * Thin hand-written subclass of FindDuplicatesRequestMessageGenerated that adds no members; each
 * constructor forwards its argument unchanged to the matching base constructor.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class FindDuplicatesRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.FindDuplicatesRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected FindDuplicatesRequestMessage() :
                base()
        {
        }

        public FindDuplicatesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public FindDuplicatesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
