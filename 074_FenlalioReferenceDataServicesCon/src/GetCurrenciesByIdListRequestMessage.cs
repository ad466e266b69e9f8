/*
 * Request message for currencies by code list; construct it with an IRequestCaller or
 * RequestMessageInfo, since the parameterless constructor is protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetCurrenciesByIdListRequestMessage : Generated.GetCurrenciesByIdListRequestMessageGenerated
    {
        protected GetCurrenciesByIdListRequestMessage() { }
        public GetCurrenciesByIdListRequestMessage(IRequestCaller reqCaller) :base(reqCaller) { }
        public GetCurrenciesByIdListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
