/*
 * Asks for one deployed-application record by its numeric Id. The constructors hand a caller or
 * request info to RequestMessageDataContract, and the body carries Id and GetAuditFields. The
 * protected parameterless constructor lets subclasses chain to it but stops outside code from
 * creating a request without a caller or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeployedApplicationInfoGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A long, not nullable, so an Id that was never set is sent as 0 rather than left out.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Nullable, so true, false and "not set" reach the service as three distinct values.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        protected DeployedApplicationInfoGetByIdRequestMessageGenerated() {
        }
        
        public DeployedApplicationInfoGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DeployedApplicationInfoGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Not a body or header member, so it is never part of the sent message.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [MessageBodyMemberAttribute]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [MessageBodyMemberAttribute]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
    }
}
