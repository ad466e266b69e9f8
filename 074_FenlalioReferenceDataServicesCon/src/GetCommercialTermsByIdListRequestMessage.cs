/*
 * Request message for fetching commercial terms by key list; because the parameterless constructor
 * is protected, callers use the public constructors, which take an IRequestCaller or
 * RequestMessageInfo.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetCommercialTermsByIdListRequestMessage : Generated.GetCommercialTermsByIdListRequestMessageGenerated
    {
        protected GetCommercialTermsByIdListRequestMessage() { }
        public GetCommercialTermsByIdListRequestMessage(IRequestCaller reqCaller) :base(reqCaller) { }
        public GetCommercialTermsByIdListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
