/*
 * Message contract for the generic receipt event request. Each public property apart from
 * ExtensionData is a separate body member, and each is a plain get/set over its own private field,
 * with no validation and no defaults. Construction goes through the request caller form or the
 * request info form, each of which hands its argument to the base request type. ExtensionData
 * holds elements the receiver does not recognize, so they survive a round trip.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated {
    /// <summary>
    /// Defines the request message of the Process Generic Receipt Event operation.
    /// </summary>
    [MessageContract]
    public class ProcessGenericReceiptEventRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        #region Class Members
		/// <summary>
		/// These fields are read and written only through the matching properties below. Strings
		/// and list references start as null.
		/// </summary>
		private string _eventName;
		private string _eventDescription;
		private string _providerName;
		private string _catalogName;
		private string _hash;
		/// <summary>
		/// Nullable, so an absent count stays distinct from a count of zero.
		/// </summary>
		private long? _numberOfAttachements;
		private string _procedureUniqueIdentifier;
		private string _procedureReference;
		private string _companyCode;
		private string _buyerCompany;
		private string _buyerCompanyThatExecute;
		private string _buyerCompanyThatExecuteVAT;
		private string _companyLegalNameThatExecute;
		private string _companyThatExecuteVAT;
		private string _buyerCountry;
		private string _documentReference;
		private string _documentDescription;
		/// <summary>
		/// These three are nullable value types, so each can be left unset. In the receipt event
		/// request, DocumentType is not nullable.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract? _receiptEvent;
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ScopeDataContract? _scope;
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract? _documentType;
		private string _userNameThatExecute;
		/// <summary>
		/// Not nullable, unlike the neighbouring enum-like fields, so it always carries a value:
		/// the type's default when it was never set.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.IsSignedDataContract _isSigned;
		/// <summary>
		/// This flag and PersistReceipt are false unless the sender sets them.
		/// </summary>
		private System.Boolean _hidden;
		/// <summary>
		/// The message stores the caller's list wrapper instances by reference and does not copy
		/// them; either one may be null.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptAttachmentDataContract> _attachements;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _documents;
		private System.Boolean _persistReceipt;
		/// <summary>
		/// Marked NonSerialized, so runtime serialization skips the extension data holder.
		/// </summary>
		[NonSerialized] private ExtensionDataObject _extensionDataField;
        #endregion
        
		#region Constructors
		/// <summary>
		/// Protected, so outside code must supply a caller or request info. Derived types can still
		/// chain to this constructor.
		/// </summary>
		protected ProcessGenericReceiptEventRequestMessageGenerated() { }
        /// <summary>
        /// Passes the caller straight to the base request type; this class keeps nothing from it.
        /// </summary>
        public ProcessGenericReceiptEventRequestMessageGenerated(IRequestCaller reqCaller)				: base(reqCaller) { }
		public ProcessGenericReceiptEventRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
       
        #region Public Properties
		/// <summary>
		/// Each body member is serialized as its own element of the message body. Adding, removing
		/// or renaming a property therefore changes the contract for both client and service.
		/// </summary>
		[MessageBodyMember]
        public string EventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }
		[MessageBodyMember]
        public string EventDescription
        {
            get { return _eventDescription; }
            set { _eventDescription = value; }
        }
		[MessageBodyMember]
        public string ProviderName
        {
            get { return _providerName; }
            set { _providerName = value; }
        }
		[MessageBodyMember]
        public string CatalogName
        {
            get { return _catalogName; }
            set { _catalogName = value; }
        }
		[MessageBodyMember]
        public string Hash
        {
            get { return _hash; }
            set { _hash = value; }
        }
		/// <summary>
		/// Holds null when the sender gives no count. Nothing here keeps it consistent with the
		/// number of items in Attachements.
		/// </summary>
		[MessageBodyMember]
        public long? NumberOfAttachements
        {
            get { return _numberOfAttachements; }
            set { _numberOfAttachements = value; }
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
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
		[MessageBodyMember]
        public string BuyerCompany
        {
            get { return _buyerCompany; }
            set { _buyerCompany = value; }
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
        public string BuyerCountry
        {
            get { return _buyerCountry; }
            set { _buyerCountry = value; }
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
		/// Nullable, so the receipt event kind may be absent from the body.
		/// </summary>
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract? ReceiptEvent
        {
            get { return _receiptEvent; }
            set { _receiptEvent = value; }
        }
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ScopeDataContract? Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract? DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }
		[MessageBodyMember]
        public string UserNameThatExecute
        {
            get { return _userNameThatExecute; }
            set { _userNameThatExecute = value; }
        }
		/// <summary>
		/// Always present in the body, because its type is not nullable.
		/// </summary>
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
		/// May be null. It is stored independently of Documents, and neither list is checked
		/// against the other.
		/// </summary>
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
		/// Plain boolean body member; false unless the sender sets it.
		/// </summary>
		[MessageBodyMember]
        public bool PersistReceipt
        {
            get { return _persistReceipt; }
            set { _persistReceipt = value; }
        }

		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not sent as a body element. It exists to
		/// satisfy IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData {  
			get { return _extensionDataField; }
			set { _extensionDataField = value; } 
		}
        #endregion
	}
}
