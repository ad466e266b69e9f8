/*
 * Thin hand-written subclass of DeleteDuplicatesRequestMessageGenerated that adds no members; each
 * constructor forwards its argument unchanged to the matching base constructor.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class DeleteDuplicatesRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.DeleteDuplicatesRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected DeleteDuplicatesRequestMessage() :
                base()
        {
        }

        public DeleteDuplicatesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public DeleteDuplicatesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
