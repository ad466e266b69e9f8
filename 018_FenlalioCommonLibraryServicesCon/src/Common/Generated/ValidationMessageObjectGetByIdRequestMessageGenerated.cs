/*
 * Defines the request for one validation message object by id, plus the same nullable
 * GetAuditFields flag the get-all request has. Both values are body parts. The caller context
 * passes to RequestMessageDataContract through the public constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Security.Permissions;
    using System;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Collections;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract]
    public class ValidationMessageObjectGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        private long _id;
        
        private System.Nullable<bool> _getAuditFields;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only derived classes such as ValidationMessageObjectGetByIdRequestMessage can reach this
        /// constructor.
        /// </summary>
        protected ValidationMessageObjectGetByIdRequestMessageGenerated() : 
                base() {
        }
        
        public ValidationMessageObjectGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ValidationMessageObjectGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// This long defaults to 0 when unset, so a request built without assigning Id still asks
        /// for id 0.
        /// </summary>
        [MessageBodyMember()]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// No Order is given, so the body parts are laid out alphabetically, with GetAuditFields
        /// before Id.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
