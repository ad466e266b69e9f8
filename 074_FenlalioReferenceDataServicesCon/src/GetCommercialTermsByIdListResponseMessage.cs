/*
 * Response message for commercial terms by key list; the result list comes from the generated base
 * class.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetCommercialTermsByIdListResponseMessage : Generated.GetCommercialTermsByIdListResponseMessageGenerated
    {
        public GetCommercialTermsByIdListResponseMessage() { }
    }
}
