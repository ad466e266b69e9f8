/*
 * Carries a delete request whose only added body part is a list of full deployed-application
 * record contracts, not bare Ids. The constructors hand a caller or request info to
 * RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeployedApplicationInfosDeleteRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each item carries every record field. This class does not check which fields are filled
        /// in.
        /// </summary>
        private CustomListDataContract<DeployedApplicationInfoDataContract> _listDeployedApplicationInfoInput;
        
        /// <summary>
        /// Protected, so outside code can build the request only with a caller or request info;
        /// subclasses can still chain to it.
        /// </summary>
        protected DeployedApplicationInfosDeleteRequestMessageGenerated() {
        }
        
        public DeployedApplicationInfosDeleteRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DeployedApplicationInfosDeleteRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Not a body or header member, so it is never sent in the message.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<DeployedApplicationInfoDataContract> ListDeployedApplicationInfoInput {
            get {
                return this._listDeployedApplicationInfoInput;
            }
            set {
                this._listDeployedApplicationInfoInput = value;
            }
        }
    }
}
