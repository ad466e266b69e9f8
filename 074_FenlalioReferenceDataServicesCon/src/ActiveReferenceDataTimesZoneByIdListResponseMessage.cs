/*
 * Response message for the time-zone lookup. It adds no members, so Success and ExtensionData come
 * from its base class.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContractAttribute()]
    public class ActiveReferenceDataTimesZoneByIdListResponseMessage : ActiveReferenceDataTimesZoneByIdListResponseMessageGenerated
    {
    }
}
