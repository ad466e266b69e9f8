/*
 * Builds the tree-shaped model for displaying one document. The constructor creates one value node
 * for each piece of display data, such as the document, tags, signatures, certificate and OCSP
 * data, access entries and UI flags. It registers each node as a child of this node and then
 * attaches the validator. Each node property has a public virtual getter and a protected setter
 * over a private field, and IsDirty reports a change when the base or any of those fields is
 * dirty. InitAction and CurrentPerspective are plain enums kept outside the child nodes, each
 * backed by a nullable field with a fallback for when it is unset.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// The model representing a document that is to be displayed.
	/// </summary>
	[Serializable]
	public abstract class DocumentDisplayModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Both arguments may be null; the getters below then fall back to Index and Default. On
		/// return every node field is non-null, which IsDirty relies on because it dereferences
		/// each field without a null check.
		/// </summary>
		public DocumentDisplayModelGenerated(
			DocumentDisplayInitActionEnum? initAction,
			DocumentDisplayPerspectiveEnum? initPerspective)
		{
			// Stored as given, null included, so the fallback is chosen only when InitAction is
			// first read.
			_initAction = initAction;
			// This replaces the field initializer's null, since field initializers run before the
			// constructor body.
			_enumCurrentPerspective = initPerspective;
			// Names this node and points the identifier back at this instance as its owner.
			this.NodeId = new NodeIdentifier { Name = "DocumentDisplayModel", Owner = this };
			
			// Each node is created and then passed to AddChildNode, so children are added in the
			// order of these statements. A new node property needs both steps here and a term in
			// IsDirty; without them it is not registered as a child or not counted as a change.
			SignatureType = new StringValueNode();
			this.AddChildNode(SignatureType);
			
			AppletInitData = new StringValueNode();
			this.AddChildNode(AppletInitData);
			
			DocumentToDisplay = new DocumentModelValueNode();
			this.AddChildNode(DocumentToDisplay);
			
			DocumentUploadedBy = new StringValueNode();
			this.AddChildNode(DocumentUploadedBy);
			
			DocumentTags = new TagModelValueNodeCollectionValueNode();
			this.AddChildNode(DocumentTags);
			
			DocumentSignatures = new SignatureModelValueNodeCollectionValueNode();
			this.AddChildNode(DocumentSignatures);
			
			// An Int64 value collection rather than a model collection node; it is registered and
			// checked for changes the same way as the other nodes.
			SelectedSignatures = new Int64ValueNodeCollection();
			this.AddChildNode(SelectedSignatures);
			
			DocumentUsageList = new OwnerModelValueNodeCollectionValueNode();
			this.AddChildNode(DocumentUsageList);
			
			// IsSigned and HasEmbeded are string nodes, not boolean nodes, so code reading them
			// compares text rather than a flag.
			IsSigned = new StringValueNode();
			this.AddChildNode(IsSigned);
			
			Status = new StringValueNode();
			this.AddChildNode(Status);
			
			HasEmbeded = new StringValueNode();
			this.AddChildNode(HasEmbeded);
			
			OCSPAddress = new StringValueNode();
			this.AddChildNode(OCSPAddress);
			
			// The OCSP request is held as binary data, while the OCSP address next to it is a
			// string node.
			OCSPRequest = new BinaryValueNode();
			this.AddChildNode(OCSPRequest);
			
			BusinessCertificate = new BusinessCertificateModelValueNode();
			this.AddChildNode(BusinessCertificate);
			
			CertificateChain = new StringValueNode();
			this.AddChildNode(CertificateChain);
			
			// The boolean nodes from here on start in whatever state a new BooleanValueNode has;
			// the constructor assigns no values to any node.
			InCommunity = new BooleanValueNode();
			this.AddChildNode(InCommunity);
			
			ShowEdit = new BooleanValueNode();
			this.AddChildNode(ShowEdit);
			
			UploadedByBuyerSide = new BooleanValueNode();
			this.AddChildNode(UploadedByBuyerSide);
			
			ShowDownloadDocument = new BooleanValueNode();
			this.AddChildNode(ShowDownloadDocument);
			
			// DocId is its own Int64 node; nothing here copies it from DocumentToDisplay or keeps
			// the two in step.
			DocId = new Int64ValueNode();
			this.AddChildNode(DocId);
			
			ProcessCodeBuyer = new StringValueNode();
			this.AddChildNode(ProcessCodeBuyer);
			
			ProcessCodeSupplier = new StringValueNode();
			this.AddChildNode(ProcessCodeSupplier);
			
			CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);

            ParentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ParentUniqueIdentifier);

            Market = new StringValueNode();
            this.AddChildNode(Market);

            // User, group and business unit entries are three independent collection nodes, each
            // created, registered and included in IsDirty on its own.
            UserEntries = new UserEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(UserEntries);

            UsersGroupEntries = new UsersGroupEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(UsersGroupEntries);

            BusinessUnitEntries = new BusinessUnitEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(BusinessUnitEntries);

            AllUsersHaveAccess = new BooleanValueNode();
            this.AddChildNode(AllUsersHaveAccess);

            UsersAccessString = new StringValueNode();
            this.AddChildNode(UsersAccessString);

            DocumentUploadedByUserCode = new StringValueNode();
            this.AddChildNode(DocumentUploadedByUserCode);


            // The validator is attached only after all children exist;
            // DocumentDisplayModelValidator inherits an OnValidate that returns true for any node.
            this.Validator = new DocumentDisplayModelValidator();
		}
		
		/// <summary>
		/// Gets or sets the type of the action that has been performed on this model retrieving it.
		/// This indicates whether the model should display data (telling JavaScript to perform heavier operations) or simply active a
		/// specific perspective in which service calls must explicitly be performed to provide the data to digest to JavaScript.
		/// </summary>
		public DocumentDisplayInitActionEnum InitAction
		{
			// Unlike CurrentPerspective, a missing value is written back: the first read stores
			// Index in the field, so every later read returns the stored value.
			get
			{
				if(_initAction.HasValue == false)
			    {
			        _initAction = DocumentDisplayInitActionEnum.Index;
			    }
			    return _initAction.Value;
			}
			// The setter takes a non-nullable enum, so once set through this property the field
			// cannot return to null.
			set { this._initAction = value; }
		}
		private DocumentDisplayInitActionEnum? _initAction;
		
		public DocumentDisplayPerspectiveEnum CurrentPerspective
		{
			get
			{
				// A null field yields Default but stays null, so each read recomputes the fallback
				// and the field still shows that no perspective was given.
				if(_enumCurrentPerspective.HasValue == false)
				{
					return DocumentDisplayPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
  
		/// <summary>
		/// Explicitly null at first; the constructor then assigns initPerspective over it.
		/// </summary>
		private DocumentDisplayPerspectiveEnum? _enumCurrentPerspective = default(DocumentDisplayPerspectiveEnum?);
  
		/// <summary>
		/// Gets or sets the signature type for this document.
		/// </summary>
		public virtual StringValueNode SignatureType
		{
			// Getters are virtual, but IsDirty reads the private fields, so an override returning
			// a different node does not change what IsDirty checks.
			get { return _signatureType; }
			// The protected setter only swaps the field: IsDirty then checks the new node, but the
			// node is not passed to AddChildNode, and the value must not be null because IsDirty
			// dereferences it.
			protected set { _signatureType = value; }
		}
		private StringValueNode _signatureType;
				
		/// <summary>
		/// Gets or sets the initialization data for the applet block.
		/// </summary>
		public virtual StringValueNode AppletInitData
		{
			get { return _appletInitData; }
			protected set { _appletInitData = value; }
		}
		private StringValueNode _appletInitData;
				
		/// <summary>
		/// Gets or sets the document to display metadata.
		/// </summary>
		public virtual DocumentModelValueNode DocumentToDisplay
		{
			get { return _documentToDisplay; }
			protected set { _documentToDisplay = value; }
		}
		private DocumentModelValueNode _documentToDisplay;
				
		/// <summary>
		/// Gets or sets the document uploaded by name.
		/// </summary>
		public virtual StringValueNode DocumentUploadedBy
		{
			get { return _documentUploadedBy; }
			protected set { _documentUploadedBy = value; }
		}
		private StringValueNode _documentUploadedBy;
				
		/// <summary>
		/// Gets or sets the document tags.
		/// </summary>
		public virtual TagModelValueNodeCollectionValueNode DocumentTags
		{
			get { return _documentTags; }
			protected set { _documentTags = value; }
		}
		private TagModelValueNodeCollectionValueNode _documentTags;
				
		/// <summary>
		/// Gets or sets the document signatures.
		/// </summary>
		public virtual SignatureModelValueNodeCollectionValueNode DocumentSignatures
		{
			get { return _documentSignatures; }
			protected set { _documentSignatures = value; }
		}
		private SignatureModelValueNodeCollectionValueNode _documentSignatures;
				
		/// <summary>
		/// Gets or sets the selected signatures.
		/// </summary>
		public virtual Int64ValueNodeCollection SelectedSignatures
		{
			get { return _selectedSignatures; }
			protected set { _selectedSignatures = value; }
		}
		private Int64ValueNodeCollection _selectedSignatures;
				
		public virtual OwnerModelValueNodeCollectionValueNode DocumentUsageList
		{
			get { return _documentUsageList; }
			protected set { _documentUsageList = value; }
		}
		private OwnerModelValueNodeCollectionValueNode _documentUsageList;
				
		/// <summary>
		/// Gets or sets the is signed.
		/// </summary>
		public virtual StringValueNode IsSigned
		{
			get { return _isSigned; }
			protected set { _isSigned = value; }
		}
		private StringValueNode _isSigned;
				
		/// <summary>
		/// Gets or sets the status of a document to show in the UI if we have a non-Ready status.
		/// </summary>
		public virtual StringValueNode Status
		{
			get { return _status; }
			protected set { _status = value; }
		}
		private StringValueNode _status;
				
		public virtual StringValueNode HasEmbeded
		{
			get { return _hasEmbeded; }
			protected set { _hasEmbeded = value; }
		}
		private StringValueNode _hasEmbeded;
				
		/// <summary>
		/// Gets or sets the ocsp address.
		/// </summary>
		public virtual StringValueNode OCSPAddress
		{
			get { return _oCSPAddress; }
			protected set { _oCSPAddress = value; }
		}
		private StringValueNode _oCSPAddress;
				
		/// <summary>
		/// Gets or sets the ocsp request.
		/// </summary>
		public virtual BinaryValueNode OCSPRequest
		{
			get { return _oCSPRequest; }
			protected set { _oCSPRequest = value; }
		}
		private BinaryValueNode _oCSPRequest;
				
		/// <summary>
		/// Retrieves the business certificate.
		/// </summary>
		public virtual BusinessCertificateModelValueNode BusinessCertificate
		{
			get { return _businessCertificate; }
			protected set { _businessCertificate = value; }
		}
		private BusinessCertificateModelValueNode _businessCertificate;
				
		/// <summary>
		/// Gets or sets the certificate chain.
		/// </summary>
		public virtual StringValueNode CertificateChain
		{
			get { return _certificateChain; }
			protected set { _certificateChain = value; }
		}
		private StringValueNode _certificateChain;
				
		public virtual BooleanValueNode InCommunity
		{
			get { return _inCommunity; }
			protected set { _inCommunity = value; }
		}
		private BooleanValueNode _inCommunity;
				
		public virtual BooleanValueNode ShowEdit
		{
			get { return _showEdit; }
			protected set { _showEdit = value; }
		}
		private BooleanValueNode _showEdit;
				
		public virtual BooleanValueNode UploadedByBuyerSide
		{
			get { return _uploadedByBuyerSide; }
			protected set { _uploadedByBuyerSide = value; }
		}
		private BooleanValueNode _uploadedByBuyerSide;
				
		/// <summary>
		/// Gets a flag that determines if we should/can show the download document button.
		/// </summary>
		public virtual BooleanValueNode ShowDownloadDocument
		{
			get { return _showDownloadDocument; }
			protected set { _showDownloadDocument = value; }
		}
		private BooleanValueNode _showDownloadDocument;
				
		/// <summary>
		/// Gets a document id. </summary>
		public virtual Int64ValueNode DocId
		{
			get { return _docId; }
			protected set { _docId = value; }
		}
		private Int64ValueNode _docId;
				
		public virtual StringValueNode ProcessCodeBuyer
		{
			get { return _processCodeBuyer; }
			protected set { _processCodeBuyer = value; }
		}
		private StringValueNode _processCodeBuyer;
				
		public virtual StringValueNode ProcessCodeSupplier
		{
			get { return _processCodeSupplier; }
			protected set { _processCodeSupplier = value; }
		}
		private StringValueNode _processCodeSupplier;
				
		public virtual BooleanValueNode CheckTimestampBalance
		{
			get { return _checkTimestampBalance; }
			protected set { _checkTimestampBalance = value; }
		}
		private BooleanValueNode _checkTimestampBalance;
				
		public virtual StringValueNode ParentUniqueIdentifier
		{
			get { return _parentUniqueIdentifier; }
			protected set { _parentUniqueIdentifier = value; }
		}
		private StringValueNode _parentUniqueIdentifier;

        /// <summary>
        /// Market and the properties after it follow the same field, getter and protected setter
        /// pattern and are likewise included in IsDirty.
        /// </summary>
        public virtual StringValueNode Market
        {
            get { return _market; }
            protected set { _market = value; }
        }
        private StringValueNode _market;

        public virtual UserEntryModelValueNodeCollectionValueNode UserEntries
        {
            get { return _userEntries; }
            protected set { _userEntries = value; }
        }
        private UserEntryModelValueNodeCollectionValueNode _userEntries;

        public virtual UsersGroupEntryModelValueNodeCollectionValueNode UsersGroupEntries
        {
            get { return _usersGroupEntries; }
            protected set { _usersGroupEntries = value; }
        }
        private UsersGroupEntryModelValueNodeCollectionValueNode _usersGroupEntries;

        public virtual BusinessUnitEntryModelValueNodeCollectionValueNode BusinessUnitEntries
        {
            get { return _businessUnitEntries; }
            protected set { _businessUnitEntries = value; }
        }
        private BusinessUnitEntryModelValueNodeCollectionValueNode _businessUnitEntries;

        public virtual BooleanValueNode AllUsersHaveAccess
        {
            get { return _allUsersHaveAccess; }
            protected set { _allUsersHaveAccess = value; }
        }
        private BooleanValueNode _allUsersHaveAccess;

        public virtual StringValueNode UsersAccessString
        {
            get { return _usersAccessString; }
            protected set { _usersAccessString = value; }
        }
        private StringValueNode _usersAccessString;

        public virtual StringValueNode DocumentUploadedByUserCode
        {
            get { return _documentUploadedByUserCode; }
            protected set { _documentUploadedByUserCode = value; }
        }
        private StringValueNode _documentUploadedByUserCode;

        /// <summary>
        /// True when the base reports a change or any of the 31 node fields is dirty. The || chain
        /// stops at the first true term, so if _signatureType is dirty no later field is read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // InitAction and CurrentPerspective are plain enum fields and do not appear here,
                // so changing only them makes none of these terms true.
                return (base.IsDirty ||
(_signatureType.IsDirty) ||
(_appletInitData.IsDirty) ||
(_documentToDisplay.IsDirty) ||
(_documentUploadedBy.IsDirty) ||
(_documentTags.IsDirty) ||
(_documentSignatures.IsDirty) ||
(_selectedSignatures.IsDirty) ||
(_documentUsageList.IsDirty) ||
(_isSigned.IsDirty) ||
(_status.IsDirty) ||
(_hasEmbeded.IsDirty) ||
(_oCSPAddress.IsDirty) ||
(_oCSPRequest.IsDirty) ||
(_businessCertificate.IsDirty) ||
(_certificateChain.IsDirty) ||
(_inCommunity.IsDirty) ||
(_showEdit.IsDirty) ||
(_uploadedByBuyerSide.IsDirty) ||
(_showDownloadDocument.IsDirty) ||
(_docId.IsDirty) ||
(_processCodeBuyer.IsDirty) ||
(_processCodeSupplier.IsDirty) ||
(_checkTimestampBalance.IsDirty) ||
(_parentUniqueIdentifier.IsDirty) ||
(_market.IsDirty) ||
(_userEntries.IsDirty) ||
(_usersGroupEntries.IsDirty) ||
(_businessUnitEntries.IsDirty) ||
(_allUsersHaveAccess.IsDirty) ||
(_usersAccessString.IsDirty) ||
(_documentUploadedByUserCode.IsDirty));
            }
        }
    }
}
