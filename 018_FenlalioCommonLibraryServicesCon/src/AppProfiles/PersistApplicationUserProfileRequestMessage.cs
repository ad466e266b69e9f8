namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a request message for the Persist of the ApplicationUserProfile entity and its child entities.
    /// </summary>
    [MessageContract]
    public class PersistApplicationUserProfileRequestMessage :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PersistApplicationUserProfileRequestMessageGenerated
    {
        /// <summary>
        /// Required for deserialization and not callable from outside.
        /// </summary>
        protected PersistApplicationUserProfileRequestMessage() { }
        public PersistApplicationUserProfileRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public PersistApplicationUserProfileRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
