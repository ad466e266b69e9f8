/*
 * Request message for the active culture lookup by list. The body members come from the base
 * class, and this class only passes its constructor arguments on.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContractAttribute()]
    public class ActiveReferenceDataCultureByIdListRequestMessage : ActiveReferenceDataCultureByIdListRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code has to supply either a request caller or request info.
        /// </summary>
        protected ActiveReferenceDataCultureByIdListRequestMessage() { }

        public ActiveReferenceDataCultureByIdListRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ActiveReferenceDataCultureByIdListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}
