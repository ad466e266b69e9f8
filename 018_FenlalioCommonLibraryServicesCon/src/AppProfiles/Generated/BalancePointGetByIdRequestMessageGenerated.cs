/*
 * Carries the id of the balance point to fetch and an optional audit flag in the SOAP body of a
 * request message. The constructors only forward to RequestMessageDataContract, which supplies
 * whatever the caller or the request info contributes.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [MessageContract]
    public class BalancePointGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private long _id;
        
        /// <summary>
        /// Nullable so a request can omit the flag entirely; null is distinct from an explicit
        /// false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the type hierarchy can only build a request with an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected BalancePointGetByIdRequestMessageGenerated() : 
                base() {
        }
        
        public BalancePointGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public BalancePointGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public long Id {
            get { return _id; }
            set { _id = value; }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> GetAuditFields {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not part of the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591
