/*
 * Carries a request for a document display model across a WCF service boundary, and callers build
 * the subclass InitDocumentDisplayModelRequestMessage declared at the end. The Generated base
 * holds every field and exposes each one as a message body member. Caller or request information
 * reaches RequestMessageDataContract only through the constructors. No property validates or
 * derives anything: each getter returns its backing field and each setter overwrites it, so
 * whatever the caller assigns is what gets serialized.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    
    
    /// <summary>
    /// MessageContractAttribute makes WCF shape the SOAP message from this type directly.
    /// IExtensibleDataObject lets members unknown to this contract be kept in ExtensionData, so
    /// they survive a read followed by a write.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentDisplayModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// This is a plain long, so a request whose DocumentId was never set sends 0 rather than
        /// leaving the value out.
        /// </summary>
        private long _documentId;
        
        /// <summary>
        /// The bool flags are nullable, which gives them three states: null means the caller left
        /// the flag unset, and a receiver can tell that apart from an explicit false.
        /// </summary>
        private System.Nullable<bool> _inCommunity;
        
        private System.Nullable<bool> _showEdit;
        
        private System.Nullable<bool> _uploadedByBuyerSide;
        
        private System.Nullable<bool> _showDownloadDocument;
        
        /// <summary>
        /// The strings default to null and are sent exactly as given, with no trimming and no
        /// emptiness check.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _documentUploadedByUserCode;
        
        private string _processCodeSupplier;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps the captured unknown data out of any [Serializable]-style formatter.
        /// Inside this class the field is used only by ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so code outside the hierarchy has to use a public
        /// overload that hands caller or request information to the base.
        /// </summary>
        protected InitDocumentDisplayModelRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Hands the caller straight to RequestMessageDataContract; this class stores nothing
        /// itself.
        /// </summary>
        public InitDocumentDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitDocumentDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// MessageBodyMember is given no Name, so the property name becomes the element name on the
        /// wire. Renaming any property here breaks peers built against the old name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long DocumentId
        {
            get
            {
                return this._documentId;
            }
            set
            {
                this._documentId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InCommunity
        {
            get
            {
                return this._inCommunity;
            }
            set
            {
                this._inCommunity = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowEdit
        {
            get
            {
                return this._showEdit;
            }
            set
            {
                this._showEdit = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UploadedByBuyerSide
        {
            get
            {
                return this._uploadedByBuyerSide;
            }
            set
            {
                this._uploadedByBuyerSide = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowDownloadDocument
        {
            get
            {
                return this._showDownloadDocument;
            }
            set
            {
                this._showDownloadDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            set
            {
                this._processCodeBuyer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentUploadedByUserCode
        {
            get
            {
                return this._documentUploadedByUserCode;
            }
            set
            {
                this._documentUploadedByUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            set
            {
                this._processCodeSupplier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Holds data elements the serializer met but could not map to a known member, so they can
        /// be written back out unchanged. It stays null until the serializer or a caller assigns
        /// it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Adds no members. Its three constructors forward one to one to the base, so every field and
    /// body member comes from InitDocumentDisplayModelRequestMessageGenerated.
    /// </summary>
    [MessageContractAttribute()]
    public class InitDocumentDisplayModelRequestMessage : Generated.InitDocumentDisplayModelRequestMessageGenerated
    {

        protected InitDocumentDisplayModelRequestMessage() : 
                base()
        {
        }
        
        public InitDocumentDisplayModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDocumentDisplayModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
