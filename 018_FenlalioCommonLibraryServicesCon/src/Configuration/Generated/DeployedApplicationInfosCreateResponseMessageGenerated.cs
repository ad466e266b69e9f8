/*
 * Returns the outcome of a create call as one body part, a list of
 * DeployedApplicationInfoDataContract items. It is null until service code fills it, and this
 * class does not tie it in length or order to the request's input list.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeployedApplicationInfosCreateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private CustomListDataContract<DeployedApplicationInfoDataContract> _listDeployedApplicationInfoOutput;
        
        /// <summary>
        /// Not marked as a body or header member, so it does not travel in the message.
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
        public CustomListDataContract<DeployedApplicationInfoDataContract> ListDeployedApplicationInfoOutput {
            get {
                return this._listDeployedApplicationInfoOutput;
            }
            set {
                this._listDeployedApplicationInfoOutput = value;
            }
        }
    }
}
