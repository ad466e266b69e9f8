/*
 * Request message for cultures by code list; outside code must construct it with an IRequestCaller
 * or RequestMessageInfo, both passed to the base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetCulturesByIdListRequestMessage : Generated.GetCulturesByIdListRequestMessageGenerated
    {
        protected GetCulturesByIdListRequestMessage() { }
        public GetCulturesByIdListRequestMessage(IRequestCaller reqCaller) :base(reqCaller) { }
        public GetCulturesByIdListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
