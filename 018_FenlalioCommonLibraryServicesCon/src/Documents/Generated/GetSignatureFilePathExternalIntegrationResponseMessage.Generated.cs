/*
 * Reply message contract that reports whether the requester has access, an error text, and the
 * file's name, path and length. Each value is its own body element over a plain field. The class
 * extends ResponseMessageDataContract and is the base of
 * GetSignatureFilePathExternalIntegrationResponseMessage.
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
    ///Esta estrutura representa a classe GetSignatureFilePathExternalIntegrationResponseMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureFilePathExternalIntegrationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Set separately from HasAccess; nothing here ties the two together, so a reply can hold
        /// one without the other.
        /// </summary>
        private string _errorMessage;
        /// <summary>
        /// Defaults to false, so a reply that never sets it denies access.
        /// </summary>
        private bool _hasAccess;
        private string _fileName;
        private string _filePath;
        /// <summary>
        /// A long, so lengths above int's maximum of 2,147,483,647 bytes still fit; if never set,
        /// it reads 0.
        /// </summary>
        private long _fileLength;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }
        
        [MessageBodyMember()]
        public bool HasAccess
        {
            get
            {
                return _hasAccess;
            }
            set
            {
                _hasAccess = value;
            }
        }
        
        [MessageBodyMember()]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }
        
        [MessageBodyMember()]
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }
        
        [MessageBodyMember()]
        public long FileLength
        {
            get
            {
                return _fileLength;
            }
            set
            {
                _fileLength = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember, so it is left out of the message body.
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
