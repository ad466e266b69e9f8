/*
 * Request message for fetching one currency by code; outside callers must supply an IRequestCaller
 * or RequestMessageInfo, which is forwarded to the base, because the parameterless constructor is
 * protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class CurrencyRefDataGetByIdRequestMessage : Generated.CurrencyRefDataGetByIdRequestMessageGenerated
    {
        protected CurrencyRefDataGetByIdRequestMessage() { }
        public CurrencyRefDataGetByIdRequestMessage(IRequestCaller reqCaller) :base(reqCaller) { }
        public CurrencyRefDataGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
