/*
 * Concrete response message with no members of its own. Its QueryResult list comes from the
 * generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [System.ServiceModel.MessageContract()]
    public class GetCompanyCountersResponseMessage : GetCompanyCountersResponseMessageGenerated
    {
    }
}
