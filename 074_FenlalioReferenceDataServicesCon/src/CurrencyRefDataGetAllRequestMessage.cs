/*
 * Request message for fetching all currencies; callers must pass an IRequestCaller or
 * RequestMessageInfo, since the parameterless constructor is protected and only subclasses can
 * reach it.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class CurrencyRefDataGetAllRequestMessage : Generated.CurrencyRefDataGetAllRequestMessageGenerated
    {
        protected CurrencyRefDataGetAllRequestMessage() { }
        public CurrencyRefDataGetAllRequestMessage(IRequestCaller reqCaller) :base(reqCaller) { }
        public CurrencyRefDataGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
