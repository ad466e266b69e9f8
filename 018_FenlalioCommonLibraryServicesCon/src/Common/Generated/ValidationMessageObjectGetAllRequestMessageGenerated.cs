/*
 * Defines the request to fetch every validation message object. Its one body part is the nullable
 * GetAuditFields flag. The caller identity or request info goes to RequestMessageDataContract
 * through the public constructors.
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
    public class ValidationMessageObjectGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        private System.Nullable<bool> _getAuditFields;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This is protected, so code outside the hierarchy must pick a constructor that supplies
        /// an IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected ValidationMessageObjectGetAllRequestMessageGenerated() : 
                base() {
        }
        
        public ValidationMessageObjectGetAllRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ValidationMessageObjectGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// This has three states: true, false, or null when the caller never sets it. The code
        /// shown gives null no meaning of its own.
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
