/*
 * Message contract for the receipt event request, a wider counterpart of the generic request.
 * Besides the shared receipt fields, it carries portal, market, destination company, buyer and
 * supplier identifiers, message side and type, recipients and an envelope label. Each property
 * apart from ExtensionData is a separate body member over its own private field, with plain
 * get/set and no checks. Instances are built from a request caller or request info handed to the
 * base request type. ExtensionData keeps unrecognized elements across a round trip.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated {
    /// <summary>
    /// Defines the request message of the Process Receipt Event operation.
    /// </summary>
    [MessageContract]
    public class ProcessReceiptEventRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        #region Class Members
		/// <summary>
		/// Each field starts at its type default: null for strings, lists and nullable values, and
		/// false for the two booleans.
		/// </summary>
		private string _tSAEvent;
		private string _portal;
		private string _market;
		private string _companyCode;
		private string _providerName;
		private string _companyLegalNameThatExecute;
		private string _companyThatExecuteVAT;
		private string _destinationCompanyCode;
		private string _destinationCompanyVAT;
		private string _buyerPPI;
		private string _supplierPPI;
		/// <summary>
		/// Nullable, so a sender can omit the originating side entirely.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract? _messageSide;
		private string _procedureUniqueIdentifier;
		private string _procedureReference;
		private string _documentReference;
		private string _documentDescription;
		/// <summary>
		/// Unlike in the generic request, DocumentType here is not nullable. It therefore always
		/// holds a value, the type's default when unset.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract _documentType;
		/// <summary>
		/// Nullable, so the message type may be absent.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? _messageType;
		private string _buyerEntity;
		private string _buyerCompanyThatExecute;
		private string _buyerCompanyThatExecuteVAT;
		/// <summary>
		/// Nullable like MessageSide and MessageType, so the scope can be omitted.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ScopeDataContract? _scope;
		private string _userNameThatExecute;
		/// <summary>
		/// Not nullable, so it is always present in the body.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.IsSignedDataContract _isSigned;
		/// <summary>
		/// This flag and PersistReceipt are false unless the sender sets them.
		/// </summary>
		private System.Boolean _hidden;
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract? _receiptEvent;
		private string _hash;
		/// <summary>
		/// The three list wrappers are stored by reference and each may be null. Nothing here
		/// relates Attachements to Documents or to Recipients.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptAttachmentDataContract> _attachements;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _documents;
		/// <summary>
		/// Recipients appears only in this request; the generic request has no such member.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptRecipientDataContract> _recipients;
		private System.Boolean _persistReceipt;
		private string _catalogName;
		private string _envelopeLabel;
		/// <summary>
		/// The NonSerialized attribute keeps the extension holder out of runtime serialization.
		/// </summary>
		[NonSerialized] private ExtensionDataObject _extensionDataField;
        #endregion
        
		#region Constructors
		/// <summary>
		/// Protected, so callers must pass a caller or request info. Derived request types can
		/// still chain to this constructor.
		/// </summary>
		protected ProcessReceiptEventRequestMessageGenerated() { }
        /// <summary>
        /// Hands the caller straight to the base request type; this class keeps nothing from it.
        /// </summary>
        public ProcessReceiptEventRequestMessageGenerated(IRequestCaller reqCaller)				: base(reqCaller) { }
		public ProcessReceiptEventRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
       
        #region Public Properties
		/// <summary>
		/// Each body member becomes its own element in the message body. Renaming or removing a
		/// property therefore changes the contract seen by both client and service.
		/// </summary>
		[MessageBodyMember]
        public string TSAEvent
        {
            get { return _tSAEvent; }
            set { _tSAEvent = value; }
        }
		[MessageBodyMember]
        public string Portal
        {
            get { return _portal; }
            set { _portal = value; }
        }
		[MessageBodyMember]
        public string Market
        {
            get { return _market; }
            set { _market = value; }
        }
		[MessageBodyMember]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
		[MessageBodyMember]
        public string ProviderName
        {
            get { return _providerName; }
            set { _providerName = value; }
        }
		[MessageBodyMember]
        public string CompanyLegalNameThatExecute
        {
            get { return _companyLegalNameThatExecute; }
            set { _companyLegalNameThatExecute = value; }
        }
		[MessageBodyMember]
        public string CompanyThatExecuteVAT
        {
            get { return _companyThatExecuteVAT; }
            set { _companyThatExecuteVAT = value; }
        }
		[MessageBodyMember]
        public string DestinationCompanyCode
        {
            get { return _destinationCompanyCode; }
            set { _destinationCompanyCode = value; }
        }
		[MessageBodyMember]
        public string DestinationCompanyVAT
        {
            get { return _destinationCompanyVAT; }
            set { _destinationCompanyVAT = value; }
        }
		[MessageBodyMember]
        public string BuyerPPI
        {
            get { return _buyerPPI; }
            set { _buyerPPI = value; }
        }
		[MessageBodyMember]
        public string SupplierPPI
        {
            get { return _supplierPPI; }
            set { _supplierPPI = value; }
        }
		/// <summary>
		/// Returns null when the sender left the originating side unset.
		/// </summary>
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract? MessageSide
        {
            get { return _messageSide; }
            set { _messageSide = value; }
        }
		[MessageBodyMember]
        public string ProcedureUniqueIdentifier
        {
            get { return _procedureUniqueIdentifier; }
            set { _procedureUniqueIdentifier = value; }
        }
		[MessageBodyMember]
        public string ProcedureReference
        {
            get { return _procedureReference; }
            set { _procedureReference = value; }
        }
		[MessageBodyMember]
        public string DocumentReference
        {
            get { return _documentReference; }
            set { _documentReference = value; }
        }
		[MessageBodyMember]
        public string DocumentDescription
        {
            get { return _documentDescription; }
            set { _documentDescription = value; }
        }
		/// <summary>
		/// Returns the value type directly and is never null, in contrast to the generic request's
		/// nullable DocumentType.
		/// </summary>
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? MessageType
        {
            get { return _messageType; }
            set { _messageType = value; }
        }
		[MessageBodyMember]
        public string BuyerEntity
        {
            get { return _buyerEntity; }
            set { _buyerEntity = value; }
        }
		[MessageBodyMember]
        public string BuyerCompanyThatExecute
        {
            get { return _buyerCompanyThatExecute; }
            set { _buyerCompanyThatExecute = value; }
        }
		[MessageBodyMember]
        public string BuyerCompanyThatExecuteVAT
        {
            get { return _buyerCompanyThatExecuteVAT; }
            set { _buyerCompanyThatExecuteVAT = value; }
        }
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ScopeDataContract? Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }
		[MessageBodyMember]
        public string UserNameThatExecute
        {
            get { return _userNameThatExecute; }
            set { _userNameThatExecute = value; }
        }
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.IsSignedDataContract IsSigned
        {
            get { return _isSigned; }
            set { _isSigned = value; }
        }
		[MessageBodyMember]
        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; }
        }
		/// <summary>
		/// Nullable, so the receipt event kind may be left out of the body.
		/// </summary>
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract? ReceiptEvent
        {
            get { return _receiptEvent; }
            set { _receiptEvent = value; }
        }
		[MessageBodyMember]
        public string Hash
        {
            get { return _hash; }
            set { _hash = value; }
        }
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptAttachmentDataContract> Attachements
        {
            get { return _attachements; }
            set { _attachements = value; }
        }
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> Documents
        {
            get { return _documents; }
            set { _documents = value; }
        }
		/// <summary>
		/// Null when the sender sets no recipients.
		/// </summary>
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptRecipientDataContract> Recipients
        {
            get { return _recipients; }
            set { _recipients = value; }
        }
		[MessageBodyMember]
        public bool PersistReceipt
        {
            get { return _persistReceipt; }
            set { _persistReceipt = value; }
        }
		[MessageBodyMember]
        public string CatalogName
        {
            get { return _catalogName; }
            set { _catalogName = value; }
        }
		/// <summary>
		/// The last body member; a plain string with no checks.
		/// </summary>
		[MessageBodyMember]
        public string EnvelopeLabel
        {
            get { return _envelopeLabel; }
            set { _envelopeLabel = value; }
        }

		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not sent as its own body element. It exists
		/// for IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData {  
			get { return _extensionDataField; }
			set { _extensionDataField = value; } 
		}
        #endregion
	}
}
