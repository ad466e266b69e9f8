namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a response message for the Deactivate of the PageConfigurationElementParameter entity and its child entities.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PageConfigurationElementParameterDeactivateResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This is kept out of binary serialization. It holds unknown members only.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Gets or sets an extensible data object for the entity
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
