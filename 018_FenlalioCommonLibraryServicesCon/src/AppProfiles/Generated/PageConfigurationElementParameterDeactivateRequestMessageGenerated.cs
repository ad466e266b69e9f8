/*
 * Request to deactivate page configuration element parameters, with the id list to deactivate as
 * its only message body part. The constructors only forward to RequestMessageDataContract. The
 * parameterless one is protected, so outside code builds the message from an IRequestCaller or a
 * RequestMessageInfo; PageConfigurationElementParameterDeactivateRequestMessage mirrors all three
 * overloads.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a request message for the Deactivate of the PageConfigurationElementParameter entity and its child entities.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PageConfigurationElementParameterDeactivateRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// ExtensionData carries no MessageBodyMember or header attribute, so this value is never
        /// written into the message.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageConfigurationElementParametersToDeactivateField;

        protected PageConfigurationElementParameterDeactivateRequestMessageGenerated() {
        }
        
        public PageConfigurationElementParameterDeactivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PageConfigurationElementParameterDeactivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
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
        /// A message contract serializes only attributed members, so this id list is the whole body
        /// this class adds to what the base message carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageConfigurationElementParametersToDeactivate {
            get {
                return this.PageConfigurationElementParametersToDeactivateField;
            }
            set {
                this.PageConfigurationElementParametersToDeactivateField = value;
            }
        }
    }
}
