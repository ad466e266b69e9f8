/*
 * Core request message for saving a commercial term item. It forwards each constructor to the
 * generated base, which holds ItemToSave.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class SaveReferenceDataCommercialTermItemRequestMessage
        : Generated.SaveReferenceDataCommercialTermItemRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers must supply a caller or request info.
        /// </summary>
        protected SaveReferenceDataCommercialTermItemRequestMessage() : base() {}

        public SaveReferenceDataCommercialTermItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SaveReferenceDataCommercialTermItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
