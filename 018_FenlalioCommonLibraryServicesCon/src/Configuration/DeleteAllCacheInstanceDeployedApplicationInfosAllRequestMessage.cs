/*
 * Request message type for the operation named DeleteAllCacheInstanceDeployedApplicationInfosAll.
 * It adds nothing to DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessageGenerated and
 * forwards each constructor argument to it.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    [MessageContract()]
    public class DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessageGenerated
    {
        /// <summary>
        /// Because this form is protected, callers outside the hierarchy must pass an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage(): 
                base()
        {
        }
        
        public DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
