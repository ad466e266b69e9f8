/*
 * Delete response message; the IsToResetMyApplicationProfile body flag is inherited from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    [MessageContract]
    public class ApplicationUserProfileDeleteResponseMessage : Generated.ApplicationUserProfileDeleteResponseMessageGenerated
    {
    }
}
