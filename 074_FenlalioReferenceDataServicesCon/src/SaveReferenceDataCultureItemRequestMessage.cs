/*
 * Core request message for saving a culture item. It forwards each constructor to the generated
 * base, which holds ItemToSave.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class SaveReferenceDataCultureItemRequestMessage
        : Generated.SaveReferenceDataCultureItemRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers must supply a caller or request info.
        /// </summary>
        protected SaveReferenceDataCultureItemRequestMessage() : base() {}

        public SaveReferenceDataCultureItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SaveReferenceDataCultureItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
