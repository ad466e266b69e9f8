/*
 * Thin hand-written subclass of DeleteLanguagesByParentLanguageIdsRequestMessageGenerated that
 * adds no members; each constructor forwards its argument unchanged to the matching base
 * constructor.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class DeleteLanguagesByParentLanguageIdsRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.DeleteLanguagesByParentLanguageIdsRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside the class hierarchy must build the request from an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected DeleteLanguagesByParentLanguageIdsRequestMessage() :
                base()
        {
        }

        public DeleteLanguagesByParentLanguageIdsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public DeleteLanguagesByParentLanguageIdsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
