/*
 * Answers an availability request with four WCF message body members on the
 * ResponseMessageDataContract base: a plain IsAvailable flag, the document and file state
 * contracts, and UnavailableFileName as text. The public class declares no constructor, so it gets
 * an implicit public parameterless one. IsAvailable starts as false and the file name as null, and
 * nothing here keeps the flag consistent with the two states.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.ServiceModel;
    using System;
    
    
    [MessageContractAttribute()]
    public class DocumentAvailableResponseMessage : Generated.DocumentAvailableResponseMessageGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAvailableResponseMessage</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [MessageContractAttribute()]
    public class DocumentAvailableResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// A plain bool, so a response that was never filled in reports false.
        /// </summary>
        private bool _IsAvailable;

        /// <summary>
        /// DocumentState and FileState are set separately from IsAvailable. Their values are
        /// whatever the sender assigns.
        /// </summary>
        private DocumentStateDataContract _DocumentState;

        private FileStateDataContract _FileState;

        private string _UnavailableFileName;

        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMemberAttribute()]
        public bool IsAvailable {
            get {
                return this._IsAvailable;
            }
            set {
                this._IsAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public DocumentStateDataContract DocumentState {
            get {
                return this._DocumentState;
            }
            set {
                this._DocumentState = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public FileStateDataContract FileState {
            get {
                return this._FileState;
            }
            set {
                this._FileState = value;
            }
        }
        
        /// <summary>
        /// Stays null unless the sender assigns a name, for example when IsAvailable is true.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string UnavailableFileName {
            get {
                return this._UnavailableFileName;
            }
            set {
                this._UnavailableFileName = value;
            }
        }
        
        /// <summary>
        /// Carries no message attribute, so it is not sent as part of the response.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
