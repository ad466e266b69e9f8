/*
 * Requests the model for editing a document. The document id, the buyer and supplier process
 * codes, a community flag and a controller action name travel to the service as message body
 * parts. It mirrors the display request with fewer inputs and has no ShowEdit, UploadedByBuyerSide
 * or ShowDownloadDocument flags. InitDocumentEditModelRequestMessage at the end is the concrete
 * type; it only forwards its constructors to the Generated base, which in turn passes caller or
 * request information to RequestMessageDataContract.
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
    /// This is a WCF message contract whose properties each become a body part. ExtensionData keeps
    /// any incoming members this contract does not know.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentEditModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// This is a plain long, so an unset DocumentId is sent as 0.
        /// </summary>
        private long _documentId;
        
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        /// <summary>
        /// InCommunity is nullable, so leaving it unset sends null, which a receiver can tell apart
        /// from false.
        /// </summary>
        private System.Nullable<bool> _inCommunity;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so outside code creates a request only through an
        /// overload that supplies the base with caller or request information.
        /// </summary>
        protected InitDocumentEditModelRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Both public constructors pass their argument unchanged to RequestMessageDataContract;
        /// this class keeps no copy.
        /// </summary>
        public InitDocumentEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitDocumentEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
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
        /// Holds elements the serializer could not map to a member, so they can be written back out
        /// on the next serialization.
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
    /// Adds no members; its constructors forward one to one to
    /// InitDocumentEditModelRequestMessageGenerated.
    /// </summary>
    [MessageContractAttribute()]
    public class InitDocumentEditModelRequestMessage : Generated.InitDocumentEditModelRequestMessageGenerated
    {

        protected InitDocumentEditModelRequestMessage() : 
                base()
        {
        }
        
        public InitDocumentEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDocumentEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
