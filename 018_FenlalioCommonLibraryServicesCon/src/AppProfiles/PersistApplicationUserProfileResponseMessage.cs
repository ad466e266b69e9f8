namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a response message for the Persist of the ApplicationUserProfile entity and its child entities.
    /// </summary>
    [MessageContract]
    public class PersistApplicationUserProfileResponseMessage :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PersistApplicationUserProfileResponseMessageGenerated
    {
    }
}
