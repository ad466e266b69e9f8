/*
 * Request to fetch one page configuration by id, with an optional audit-fields flag. Both values
 * are message body parts, and everything else comes from RequestMessageDataContract through the
 * forwarding constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a request message for the GetById of the PageConfiguration entity and its child entities.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PageConfigurationGetByIdRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// ExtensionData has no body or header attribute, so it is not part of the message.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// If it is never set, the id stays 0; the message itself does not reject 0.
        /// </summary>
        private long IdField;
        
        /// <summary>
        /// Because this is nullable, a caller can leave the flag unset (null) as a third state
        /// distinct from true and false; this class does not decide what null means.
        /// </summary>
        private System.Nullable<bool> GetAuditFieldsField;

        protected PageConfigurationGetByIdRequestMessageGenerated() {
        }
        
        public PageConfigurationGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PageConfigurationGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this.GetAuditFieldsField;
            }
            set {
                this.GetAuditFieldsField = value;
            }
        }
    }
}
