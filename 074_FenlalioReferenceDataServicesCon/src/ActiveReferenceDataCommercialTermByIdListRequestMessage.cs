/*
 * Request message for the active commercial-term lookup by list. Its CodeList and IsActive body
 * members come from the base class, and this class only passes its constructor arguments on.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContractAttribute()]
    public class ActiveReferenceDataCommercialTermByIdListRequestMessage : ActiveReferenceDataCommercialTermByIdListRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code has to supply either a request caller or request info.
        /// </summary>
        protected ActiveReferenceDataCommercialTermByIdListRequestMessage() { }

        public ActiveReferenceDataCommercialTermByIdListRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ActiveReferenceDataCommercialTermByIdListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}
