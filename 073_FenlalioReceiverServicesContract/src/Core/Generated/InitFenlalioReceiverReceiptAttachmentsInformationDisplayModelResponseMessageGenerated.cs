/*
 * Carries the data for displaying a receiver receipt's attachment information: the receipt itself,
 * descriptive strings for the document, its signature and the signing certificate, the raw
 * signature and certificate data, the attached documents, and authority, hash and timestamp
 * strings. Each public property is its own SOAP body part through MessageBodyMember, backed by a
 * private field and stored or returned without conversion or checks. Because no Order is given,
 * WCF writes body parts in alphabetical order of their names, so the order of declarations here
 * does not affect the wire layout. Members never assigned stay null.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        /// <summary>
        /// Plain backing stores; only the properties below are marked for message serialization, so
        /// renaming a field changes nothing on the wire while renaming a property changes the name
        /// of its body element.
        /// </summary>
        private string _previousPageModelKey;
        private ReceiverReceiptDataContract _fenlalioReceiverReceipt;
        private string _documentInformationDescription;
        private string _documentInformationName;
        private string _documentInformationHash;
        private string _signatureInformationType;
        private string _signatureInformationDate;
        private string _signatureInformationDocumentHash;
        private string _signatureInformationValidation;
        private string _signatureInformationDetail;
        private string _certificateInformationSerialNumber;
        private string _certificateInformationIssuedTo;
        private string _certificateInformationIssuer;
        private string _certificateInformationValidFrom;
        private string _certificateInformationValidUntil;
        private string _certificateInformationState;
        private string _signatureData;
        private byte[] _certificateData;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentDataContract> _documents;
        private string _authority;
        private string _hashData;
        private string _timeStampResponseField;
        
        /// <summary>
        /// Excluded from binary serialization; it is reachable only through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Opaque to this class: the string is stored and returned unchanged and nothing here reads
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string PreviousPageModelKey
        {
            get
            {
                return this._previousPageModelKey;
            }
            set
            {
                this._previousPageModelKey = value;
            }
        }
        
        /// <summary>
        /// Holds a reference to the receipt object; the setter neither copies nor checks it, and
        /// null is accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public ReceiverReceiptDataContract FenlalioReceiverReceipt
        {
            get
            {
                return this._fenlalioReceiverReceipt;
            }
            set
            {
                this._fenlalioReceiverReceipt = value;
            }
        }
        
        /// <summary>
        /// The three document information strings are free text to this class; nothing ties
        /// DocumentInformationHash to the content of any entry in Documents.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string DocumentInformationDescription
        {
            get
            {
                return this._documentInformationDescription;
            }
            set
            {
                this._documentInformationDescription = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DocumentInformationName
        {
            get
            {
                return this._documentInformationName;
            }
            set
            {
                this._documentInformationName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DocumentInformationHash
        {
            get
            {
                return this._documentInformationHash;
            }
            set
            {
                this._documentInformationHash = value;
            }
        }
        
        /// <summary>
        /// Signature information is passed as display strings; no parsing or consistency check
        /// links the type, date, document hash, validation and detail values.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string SignatureInformationType
        {
            get
            {
                return this._signatureInformationType;
            }
            set
            {
                this._signatureInformationType = value;
            }
        }
        
        /// <summary>
        /// A string rather than a DateTime, so whatever formatting the producer applied reaches the
        /// consumer as is and no time zone conversion happens during serialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string SignatureInformationDate
        {
            get
            {
                return this._signatureInformationDate;
            }
            set
            {
                this._signatureInformationDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string SignatureInformationDocumentHash
        {
            get
            {
                return this._signatureInformationDocumentHash;
            }
            set
            {
                this._signatureInformationDocumentHash = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string SignatureInformationValidation
        {
            get
            {
                return this._signatureInformationValidation;
            }
            set
            {
                this._signatureInformationValidation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string SignatureInformationDetail
        {
            get
            {
                return this._signatureInformationDetail;
            }
            set
            {
                this._signatureInformationDetail = value;
            }
        }
        
        /// <summary>
        /// Certificate details travel as preformatted strings, separate from the raw bytes in
        /// CertificateData; changing one does not update the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationSerialNumber
        {
            get
            {
                return this._certificateInformationSerialNumber;
            }
            set
            {
                this._certificateInformationSerialNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationIssuedTo
        {
            get
            {
                return this._certificateInformationIssuedTo;
            }
            set
            {
                this._certificateInformationIssuedTo = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationIssuer
        {
            get
            {
                return this._certificateInformationIssuer;
            }
            set
            {
                this._certificateInformationIssuer = value;
            }
        }
        
        /// <summary>
        /// Like SignatureInformationDate, the validity bounds are strings, so comparing them as
        /// dates requires parsing on the receiving side.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationValidFrom
        {
            get
            {
                return this._certificateInformationValidFrom;
            }
            set
            {
                this._certificateInformationValidFrom = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationValidUntil
        {
            get
            {
                return this._certificateInformationValidUntil;
            }
            set
            {
                this._certificateInformationValidUntil = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationState
        {
            get
            {
                return this._certificateInformationState;
            }
            set
            {
                this._certificateInformationState = value;
            }
        }
        
        /// <summary>
        /// Raw signature content as a string, kept apart from the descriptive signature fields
        /// above.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string SignatureData
        {
            get
            {
                return this._signatureData;
            }
            set
            {
                this._signatureData = value;
            }
        }
        
        /// <summary>
        /// The setter and getter share the caller's array instead of copying it, so changing its
        /// bytes after assignment changes what gets sent; in XML the array is written as base64
        /// text.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public byte[] CertificateData
        {
            get
            {
                return this._certificateData;
            }
            set
            {
                this._certificateData = value;
            }
        }
        
        /// <summary>
        /// List of attached documents; null and an empty list are distinct values, and this class
        /// does not create a list by default.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentDataContract> Documents
        {
            get
            {
                return this._documents;
            }
            set
            {
                this._documents = value;
            }
        }
        
        /// <summary>
        /// Authority, HashData and TimeStampResponseField are stored as plain strings and no format
        /// is enforced on any of them here.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string Authority
        {
            get
            {
                return this._authority;
            }
            set
            {
                this._authority = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string HashData
        {
            get
            {
                return this._hashData;
            }
            set
            {
                this._hashData = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string TimeStampResponseField
        {
            get
            {
                return this._timeStampResponseField;
            }
            set
            {
                this._timeStampResponseField = value;
            }
        }
        
        /// <summary>
        /// Part of IExtensibleDataObject; it carries no MessageBodyMember attribute, so it is not
        /// written as a body part of its own.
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
