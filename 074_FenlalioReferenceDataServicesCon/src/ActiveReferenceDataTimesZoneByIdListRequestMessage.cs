/*
 * Request message for the active time-zone lookup by list, spelled TimesZone as the base class
 * spells it. The body members come from that base class, and this class only passes its
 * constructor arguments on.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContractAttribute()]
    public class ActiveReferenceDataTimesZoneByIdListRequestMessage : ActiveReferenceDataTimesZoneByIdListRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code has to supply either a request caller or request info.
        /// </summary>
        protected ActiveReferenceDataTimesZoneByIdListRequestMessage() { }

        public ActiveReferenceDataTimesZoneByIdListRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ActiveReferenceDataTimesZoneByIdListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}
