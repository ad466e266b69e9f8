/*
 * Request message contract with three body members: two nullable ids and a hash name string.
 * Construction is handed to RequestMessageDataContract. GetSignatureDocumentRequestMessage derives
 * from this class and forwards its own constructors to the matching ones here.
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
    ///Esta estrutura representa a classe GetSignatureDocumentRequestMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Both ids are Nullable&lt;long&gt;, so a caller can leave either one unset, and null
        /// stays distinct from 0.
        /// </summary>
        private Nullable<long> _documentId;
        private Nullable<long> _fileId;
        private string _fileHashName;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy has to use a public constructor and
        /// supply either a caller or request info.
        /// </summary>
        protected GetSignatureDocumentRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Each constructor only passes its argument to the base; no body member is assigned, so
        /// all three start as null until set.
        /// </summary>
        public GetSignatureDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetSignatureDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        /// Not a body member, so it is not sent as part of the message; it only satisfies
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
