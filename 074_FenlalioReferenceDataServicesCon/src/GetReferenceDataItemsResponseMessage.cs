/*
 * Response message for the reference-data item query; its interface-typed result list is inherited
 * from the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetReferenceDataItemsResponseMessage : Generated.GetReferenceDataItemsResponseMessageGenerated
    {
        public GetReferenceDataItemsResponseMessage() { }
    }
}
