/*
 * Carries the reply about one signature as a WCF message contract. Each property tagged
 * MessageBodyMember becomes its own element of the message body. Each property is a plain get and
 * set over a private field, with no checks or conversion. The class extends
 * ResponseMessageDataContract and is the base of GetSignatureDetailResponseMessage, which adds no
 * members, so a field added here is what that message sends.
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
    ///Esta estrutura representa a classe GetSignatureDetailResponseMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class GetSignatureDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private string _signedBy;
        /// <summary>
        /// If never assigned, this stays DateTime.MinValue, and the setter keeps whatever Kind the
        /// caller passed in.
        /// </summary>
        private DateTime _signedOn;
        private string _signedUsing;
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so ValidityDataContract must be a struct or
        /// enum, and null here means no validity was set.
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract> _certificateValidity;
        /// <summary>
        /// The request messages carry FileId as Nullable&lt;long&gt;, but this reply holds it as a
        /// string, so callers must convert between the two.
        /// </summary>
        private string _fileId;
        /// <summary>
        /// Defaults to false, so a reply that never sets it reports no access.
        /// </summary>
        private bool _userHasAccessToRelatedDocument;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public string SignedBy
        {
            get
            {
                return _signedBy;
            }
            set
            {
                _signedBy = value;
            }
        }
        
        [MessageBodyMember()]
        public DateTime SignedOn
        {
            get
            {
                return _signedOn;
            }
            set
            {
                _signedOn = value;
            }
        }
        
        [MessageBodyMember()]
        public string SignedUsing
        {
            get
            {
                return _signedUsing;
            }
            set
            {
                _signedUsing = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract> CertificateValidity
        {
            get
            {
                return _certificateValidity;
            }
            set
            {
                _certificateValidity = value;
            }
        }
        
        [MessageBodyMember()]
        public string FileId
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
        public bool UserHasAccessToRelatedDocument
        {
            get
            {
                return _userHasAccessToRelatedDocument;
            }
            set
            {
                _userHasAccessToRelatedDocument = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember, so it is not written as a body part; it only fills the
        /// IExtensibleDataObject slot, and its backing field is also marked NonSerialized.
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
