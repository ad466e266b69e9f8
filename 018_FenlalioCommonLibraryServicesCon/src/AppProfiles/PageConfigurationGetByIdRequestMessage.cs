namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a request message for the GetById of the PageConfiguration entity and its child entities.
    /// </summary>
    [MessageContract]
    public class PageConfigurationGetByIdRequestMessage :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Required for message deserialization and hidden from callers.
        /// </summary>
        protected PageConfigurationGetByIdRequestMessage() { }
        public PageConfigurationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public PageConfigurationGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
