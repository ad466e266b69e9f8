/*
 * Request message for the active currency lookup by list. The body members come from the base
 * class, and this class only passes its constructor arguments on.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContractAttribute()]
    public class ActiveReferenceDataCurrencyByIdListRequestMessage : ActiveReferenceDataCurrencyByIdListRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code has to supply either a request caller or request info.
        /// </summary>
        protected ActiveReferenceDataCurrencyByIdListRequestMessage() { }

        public ActiveReferenceDataCurrencyByIdListRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ActiveReferenceDataCurrencyByIdListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}
