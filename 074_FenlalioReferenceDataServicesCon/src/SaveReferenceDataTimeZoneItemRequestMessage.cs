/*
 * Core request message for saving a time zone item. It forwards each constructor to the generated
 * base, which holds ItemToSave.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class SaveReferenceDataTimeZoneItemRequestMessage
        : Generated.SaveReferenceDataTimeZoneItemRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers must supply a caller or request info.
        /// </summary>
        protected SaveReferenceDataTimeZoneItemRequestMessage() : base() {}

        public SaveReferenceDataTimeZoneItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SaveReferenceDataTimeZoneItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
