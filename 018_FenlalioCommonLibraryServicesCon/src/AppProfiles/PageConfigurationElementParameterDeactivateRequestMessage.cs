namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a request message for the Deactivate of the PageConfigurationElementParameter entity and its child entities.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementParameterDeactivateRequestMessage :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementParameterDeactivateRequestMessageGenerated
    {
        /// <summary>
        /// Gives serialization a parameterless entry point and keeps it out of reach of callers.
        /// </summary>
        protected PageConfigurationElementParameterDeactivateRequestMessage() { }
        /// <summary>
        /// Forwards to the generated base so both constructors keep the same request setup.
        /// </summary>
        public PageConfigurationElementParameterDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public PageConfigurationElementParameterDeactivateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
