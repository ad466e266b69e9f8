/*
 * Hand-maintained bulk-action request that adds nothing to the generated base beyond its three
 * constructors; all five body parts come from the generated class.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using System.ServiceModel;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport {
    [MessageContract]
    public class InitImpExpConfigManagementBulkActionModelRequestMessage : InitImpExpConfigManagementBulkActionModelRequestMessageGenerated {

        /// <summary>
        /// Protected, like the base, so public creation still needs caller information.
        /// </summary>
        protected InitImpExpConfigManagementBulkActionModelRequestMessage()
        {
        }

        public InitImpExpConfigManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitImpExpConfigManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }


}
