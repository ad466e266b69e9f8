/*
 * Exposes the import request in the AppProfiles namespace by deriving from
 * ImportApplicationUserProfileRequestMessageGenerated, which holds all of the fields; this class
 * only forwards the constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    
    [MessageContractAttribute()]
    public partial class ImportApplicationUserProfileRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ImportApplicationUserProfileRequestMessageGenerated
    {
        /// <summary>
        /// Stays protected to match the base, so outside code still has to choose the
        /// IRequestCaller or RequestMessageInfo constructor.
        /// </summary>
        protected ImportApplicationUserProfileRequestMessage() : base() { }

        public ImportApplicationUserProfileRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ImportApplicationUserProfileRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
