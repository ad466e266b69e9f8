/*
 * Response message carrying a single currency for a lookup by code; its members are inherited from
 * the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class CurrencyRefDataGetByIdResponseMessage : Generated.CurrencyRefDataGetByIdResponseMessageGenerated
    {
        public CurrencyRefDataGetByIdResponseMessage() { }
    }
}
