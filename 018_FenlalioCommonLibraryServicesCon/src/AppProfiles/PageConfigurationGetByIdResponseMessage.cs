namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a response message for the GetById of the PageConfiguration entity and its child entities.
    /// </summary>
    [MessageContract]
    public class PageConfigurationGetByIdResponseMessage :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationGetByIdResponseMessageGenerated
    {
    }
}
