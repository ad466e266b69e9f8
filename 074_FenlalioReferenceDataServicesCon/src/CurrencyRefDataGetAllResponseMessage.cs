/*
 * Response message for fetching all currencies; the result list and extension data come from its
 * generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class CurrencyRefDataGetAllResponseMessage : Generated.CurrencyRefDataGetAllResponseMessageGenerated
    {
        public CurrencyRefDataGetAllResponseMessage() { }
    }
}
