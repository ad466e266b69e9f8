/*
 * Request message for an index-ranged reference-data item query; callers supply an IRequestCaller
 * or RequestMessageInfo, which is forwarded through the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetReferenceDataItemsRequestMessage : Generated.GetReferenceDataItemsRequestMessageGenerated
    {
        protected GetReferenceDataItemsRequestMessage() { }
        public GetReferenceDataItemsRequestMessage(IRequestCaller reqCaller) :base(reqCaller) { }
        public GetReferenceDataItemsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
