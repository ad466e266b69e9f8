/*
 * Request message contract that sends two nullable ids and a hash name string, each as a separate
 * body element. Its constructors only forward to RequestMessageDataContract, and
 * GetSignatureIdRequestMessage derives from it with matching constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    
    
    /// <summary>
    ///Esta estrutura representa a classe GetSignatureIdRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable&lt;long&gt;, so either id can be omitted; null is kept apart from 0.
        /// </summary>
        private Nullable<long> _documentId;
        private Nullable<long> _fileId;
        private string _fileHashName;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must build the message through a constructor that supplies
        /// the caller or request info.
        /// </summary>
        protected GetSignatureIdRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Forwards only to the base; the three body members stay null until the caller assigns
        /// them.
        /// </summary>
        public GetSignatureIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetSignatureIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public Nullable<long> DocumentId
        {
            get
            {
                return _documentId;
            }
            set
            {
                _documentId = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<long> FileId
        {
            get
            {
                return _fileId;
            }
            set
            {
                _fileId = value;
            }
        }
        
        [MessageBodyMember()]
        public string FileHashName
        {
            get
            {
                return _fileHashName;
            }
            set
            {
                _fileHashName = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it is not written to the message; it only fulfils
        /// IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
