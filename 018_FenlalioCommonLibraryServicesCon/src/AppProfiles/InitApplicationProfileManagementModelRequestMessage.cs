/*
 * Exposes the non-bulk init request in the AppProfiles namespace; the generated base holds every
 * field, and this class only forwards the three constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    
    [MessageContractAttribute()]
    public partial class InitApplicationProfileManagementModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers must use one of the two public constructors below.
        /// </summary>
        protected InitApplicationProfileManagementModelRequestMessage() : base() { }

        public InitApplicationProfileManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitApplicationProfileManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
