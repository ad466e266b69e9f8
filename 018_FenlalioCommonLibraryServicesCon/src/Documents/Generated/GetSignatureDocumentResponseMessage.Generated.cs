/*
 * Reply message contract that returns a signature document's file content together with its
 * metadata, hashes, validation outcome and OCSP data. Each of the thirteen properties tagged
 * MessageBodyMember is sent as its own body element. Each one stores and returns its private field
 * as given, with no checks or derived values. The class extends ResponseMessageDataContract and is
 * the base of GetSignatureDocumentResponseMessage, which adds no members.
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
    ///Esta estrutura representa a classe GetSignatureDocumentResponseMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureDocumentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private string _fileURIParameters;
        /// <summary>
        /// The setter keeps the caller's array reference without copying it, so changing that array
        /// after assignment changes what this reply holds and sends.
        /// </summary>
        private byte[] _fileData;
        private string _contentType;
        private string _fileName;
        private string _documentDescription;
        private string _documentName;
        /// <summary>
        /// Both hashes are plain strings; this class does not check their length or encoding, so
        /// whoever fills the reply decides the format.
        /// </summary>
        private string _masterFileHash;
        private string _masterFileHashSha1;
        /// <summary>
        /// IsValid defaults to false and is set independently of ValidationError; nothing here
        /// keeps the two consistent, so the code that builds the reply must set both.
        /// </summary>
        private bool _isValid;
        private string _validationError;
        /// <summary>
        /// Stays DateTime.MinValue when no validation time is assigned, which readers can use to
        /// tell that it was never set.
        /// </summary>
        private DateTime _lastValidation;
        /// <summary>
        /// Stored by reference like FileData and null when unset; this class neither builds nor
        /// checks these bytes or the OCSPAddress string.
        /// </summary>
        private byte[] _oCSPRequest;
        private string _oCSPAddress;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public string FileURIParameters
        {
            get
            {
                return _fileURIParameters;
            }
            set
            {
                _fileURIParameters = value;
            }
        }
        
        [MessageBodyMember()]
        public byte[] FileData
        {
            get
            {
                return _fileData;
            }
            set
            {
                _fileData = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContentType
        {
            get
            {
                return _contentType;
            }
            set
            {
                _contentType = value;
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
        public string DocumentDescription
        {
            get
            {
                return _documentDescription;
            }
            set
            {
                _documentDescription = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentName
        {
            get
            {
                return _documentName;
            }
            set
            {
                _documentName = value;
            }
        }
        
        [MessageBodyMember()]
        public string MasterFileHash
        {
            get
            {
                return _masterFileHash;
            }
            set
            {
                _masterFileHash = value;
            }
        }
        
        [MessageBodyMember()]
        public string MasterFileHashSha1
        {
            get
            {
                return _masterFileHashSha1;
            }
            set
            {
                _masterFileHashSha1 = value;
            }
        }
        
        [MessageBodyMember()]
        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                _isValid = value;
            }
        }
        
        [MessageBodyMember()]
        public string ValidationError
        {
            get
            {
                return _validationError;
            }
            set
            {
                _validationError = value;
            }
        }
        
        [MessageBodyMember()]
        public DateTime LastValidation
        {
            get
            {
                return _lastValidation;
            }
            set
            {
                _lastValidation = value;
            }
        }
        
        [MessageBodyMember()]
        public byte[] OCSPRequest
        {
            get
            {
                return _oCSPRequest;
            }
            set
            {
                _oCSPRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public string OCSPAddress
        {
            get
            {
                return _oCSPAddress;
            }
            set
            {
                _oCSPAddress = value;
            }
        }
        
        /// <summary>
        /// Carries no MessageBodyMember, so it is not sent as a body part; it only exists for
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
