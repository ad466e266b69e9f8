namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a response message for the Deactivate of the PageConfigurationElementParameter entity and its child entities.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementParameterDeactivateResponseMessage :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementParameterDeactivateResponseMessageGenerated
    {
    }
}
