/*
 * Response message returning currencies matched by code list, with its result list inherited from
 * the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetCurrenciesByIdListResponseMessage : Generated.GetCurrenciesByIdListResponseMessageGenerated
    {
        public GetCurrenciesByIdListResponseMessage() { }
    }
}
