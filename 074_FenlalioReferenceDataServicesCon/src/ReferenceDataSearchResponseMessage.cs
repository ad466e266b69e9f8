/*
 * Core response message for a reference data search. It inherits QueryResult unchanged from the
 * generated base.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class ReferenceDataSearchResponseMessage
        : Generated.ReferenceDataSearchResponseMessageGenerated
    {
    }
}
