// Declares the service contract on the generated AppProfiles service class.
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public abstract partial class AppProfilesServiceGenerated : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.IAppProfilesService
    {
    }
}
