namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a response message for the GetById of the PageConfiguration entity and its child entities.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PageConfigurationGetByIdResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Binary serialization skips this. It holds unknown members only.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This stays null until it is set, for example when nothing was found for the id.
        /// </summary>
        private PageConfigurationDataContract QueryResultField;
        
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
        
        /// <summary>
        /// Carries the page configuration found for the requested id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PageConfigurationDataContract QueryResult {
            get {
                return this.QueryResultField;
            }
            set {
                this.QueryResultField = value;
            }
        }
    }
}
