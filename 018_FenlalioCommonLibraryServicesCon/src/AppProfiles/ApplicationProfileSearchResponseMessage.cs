/*
 * Search response message whose only body member, QueryResult, is inherited unchanged from its
 * base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    [MessageContract]
    public class ApplicationProfileSearchResponseMessage : Generated.ApplicationProfileSearchResponseMessageGenerated
    {
    }
}
