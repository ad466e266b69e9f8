/*
 * Carries a create request whose only added body part is a list of deployed-application record
 * contracts. The constructors hand a caller or request info to RequestMessageDataContract, and the
 * list stays null until the caller assigns it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeployedApplicationInfosCreateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The list type is CustomListDataContract of full record contracts, so each item includes
        /// its own Id field even for a create.
        /// </summary>
        private CustomListDataContract<DeployedApplicationInfoDataContract> _listDeployedApplicationInfoInput;
        
        /// <summary>
        /// Protected, so outside code can build the request only with a caller or request info;
        /// subclasses can still chain to it.
        /// </summary>
        protected DeployedApplicationInfosCreateRequestMessageGenerated() {
        }
        
        public DeployedApplicationInfosCreateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DeployedApplicationInfosCreateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Not a body or header member, so it is not one of the message parts.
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
