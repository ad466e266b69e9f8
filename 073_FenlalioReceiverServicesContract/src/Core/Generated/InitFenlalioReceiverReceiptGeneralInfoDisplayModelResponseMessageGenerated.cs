/*
 * Carries the data for displaying a receiver receipt's general information: the receipt,
 * authority, hash and timestamp strings, document, signature and certificate description strings,
 * the raw signature and certificate data, and the attached documents. Its body members are those
 * of the attachments-information response plus three whose names differ from existing ones only in
 * letter case (SignatureInformationValIdation, CertificateInformationValIdFrom,
 * CertificateInformationValIdUntil). Every property is a MessageBodyMember over a private field,
 * stored and returned as is; with no Order given, WCF writes the parts alphabetically by name.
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
    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        /// <summary>
        /// Backing fields only; the wire names come from the properties, so the order and naming
        /// here have no effect on serialization.
        /// </summary>
        private string _previousPageModelKey;
        private ReceiverReceiptDataContract _fenlalioReceiverReceipt;
        private string _authority;
        private string _hashData;
        private string _timeStampResponseField;
        private string _documentInformationDescription;
        private string _documentInformationName;
        private string _documentInformationHash;
        private string _signatureInformationType;
        private string _signatureInformationDate;
        private string _signatureInformationDocumentHash;
        /// <summary>
        /// Backs SignatureInformationValIdation, which is serialized as its own body element apart
        /// from SignatureInformationValidation; XML names are case-sensitive, so a value set on one
        /// is never seen through the other.
        /// </summary>
        private string _signatureInformationValIdation;
        private string _signatureInformationDetail;
        private string _certificateInformationSerialNumber;
        private string _certificateInformationIssuedTo;
        private string _certificateInformationIssuer;
        /// <summary>
        /// The two ValId fields here and the two Valid fields further down are four independent
        /// values; a producer filling only one spelling leaves the other pair null.
        /// </summary>
        private string _certificateInformationValIdFrom;
        private string _certificateInformationValIdUntil;
        private string _certificateInformationState;
        private string _certificateInformationValidFrom;
        private string _certificateInformationValidUntil;
        private string _signatureInformationValidation;
        private string _signatureData;
        private byte[] _certificateData;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentDataContract> _documents;
        
        /// <summary>
        /// Not serialized in binary form; exposed only through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Stored and returned unchanged; nothing here interprets the key.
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
        /// Reference to the receipt; no copy is made and null is accepted.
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
        /// Authority and HashData are free-form strings here; no hashing or lookup happens in this
        /// class.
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
        
        /// <summary>
        /// Kept as a string, so the encoding of the timestamp response is whatever the producer
        /// chose and is not checked on set.
        /// </summary>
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
        /// Document information strings are descriptive only; DocumentInformationHash is not
        /// compared with any document content.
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
        /// Signature type, date, document hash and detail are display strings with no cross-checks
        /// between them.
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
        /// A preformatted string, so no DateTime handling or time zone conversion applies to it
        /// during serialization.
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
        
        /// <summary>
        /// A body element distinct from SignatureInformationValidation below; a client must read
        /// the name the producer actually filled.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string SignatureInformationValIdation
        {
            get
            {
                return this._signatureInformationValIdation;
            }
            set
            {
                this._signatureInformationValIdation = value;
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
        /// Certificate details are strings independent of the raw bytes in CertificateData.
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
        /// Distinct from CertificateInformationValidFrom below; both are strings, so comparing
        /// either as a date needs parsing by the reader.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationValIdFrom
        {
            get
            {
                return this._certificateInformationValIdFrom;
            }
            set
            {
                this._certificateInformationValIdFrom = value;
            }
        }
        
        /// <summary>
        /// Stands in the same relation to CertificateInformationValidUntil as the ValIdFrom member
        /// does to ValidFrom.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string CertificateInformationValIdUntil
        {
            get
            {
                return this._certificateInformationValIdUntil;
            }
            set
            {
                this._certificateInformationValIdUntil = value;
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
        /// Same name as the attachments response member, and independent of
        /// CertificateInformationValIdFrom above.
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
        
        /// <summary>
        /// Independent of SignatureInformationValIdation; setting one does not set the other.
        /// </summary>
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
        
        /// <summary>
        /// Raw signature string, separate from the descriptive signature fields.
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
        /// The array reference is kept, not copied, so later changes to the caller's bytes show up
        /// in the message; XML carries it as base64.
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
        /// May be null or empty, and the two are different values; the class creates no list on its
        /// own.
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
        /// Required by IExtensibleDataObject; it has no MessageBodyMember attribute and so is not a
        /// separate body part.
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
