/*
 * Response message returning cultures matched by code list; all its members are inherited.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [MessageContract]
    public class GetCulturesByIdListResponseMessage : Generated.GetCulturesByIdListResponseMessageGenerated
    {
        public GetCulturesByIdListResponseMessage() { }
    }
}
