/*
 * Core request message for saving a currency item. It forwards each constructor to the generated
 * base, which holds ItemToSave.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class SaveReferenceDataCurrencyItemRequestMessage
        : Generated.SaveReferenceDataCurrencyItemRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers must supply a caller or request info.
        /// </summary>
        protected SaveReferenceDataCurrencyItemRequestMessage() : base() {}

        public SaveReferenceDataCurrencyItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SaveReferenceDataCurrencyItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
