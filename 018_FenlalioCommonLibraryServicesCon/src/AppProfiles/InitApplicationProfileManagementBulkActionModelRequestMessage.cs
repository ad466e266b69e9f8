/*
 * Exposes the bulk-action init request in the AppProfiles namespace; all fields come from
 * InitApplicationProfileManagementBulkActionModelRequestMessageGenerated, and this class only
 * forwards constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    
    [MessageContractAttribute()]
    public partial class InitApplicationProfileManagementBulkActionModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass an IRequestCaller or a RequestMessageInfo, each
        /// forwarded unchanged to the generated base.
        /// </summary>
        protected InitApplicationProfileManagementBulkActionModelRequestMessage() : base() { }

        public InitApplicationProfileManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitApplicationProfileManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
