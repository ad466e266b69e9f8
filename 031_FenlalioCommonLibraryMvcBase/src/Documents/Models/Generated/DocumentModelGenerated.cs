/*
 * Keeps the fields of a document record as a tree of typed value nodes on top of
 * MVCEntityModelBase, so each field carries its own value and dirty flag. The constructor creates
 * one node per field through its property setter and registers it as a child node. The File,
 * Signatures, Tags and Owners setters also subscribe handlers that write this entity's Id into the
 * related model's back-reference field when a model is attached, and clear that field when it is
 * detached. IsDirty combines the base flag with the flag of every node. Clone copies every value
 * into a new DocumentModel and deep-copies the related models through their own Clone. It can mark
 * the copy as new with a random Id, and it finally points every copied related model at the copy's
 * Id.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// The class is abstract, so the instances in use come from a derived type. Clone builds a
	/// DocumentModel with its parameterless constructor and reads the same node members from it, so
	/// that type must expose all of them.
	/// </summary>
	[Serializable]
	public abstract class DocumentModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each backing field holds a node object, not a raw value, and the constructor fills every
		/// one of them. A protected setter swaps the whole node but does not call AddChildNode. A
		/// replacement node is therefore not registered as a child unless the caller registers it,
		/// as the constructor does.
		/// </summary>
		private StringValueNode _fileId;
		/// <summary>
		/// Unique identifier of the file
		/// </summary>
		public virtual StringValueNode FileId
		{
			get { return this._fileId; }
			protected set
			{
				this._fileId = value;
			}
		}
		private StringValueNode _name;
		/// <summary>
		/// File name of the document
		/// </summary>
		public virtual StringValueNode Name
		{
			get { return this._name; }
			protected set
			{
				this._name = value;
			}
		}
		private StringValueNode _description;
		/// <summary>
		/// File description
		/// </summary>
		public virtual StringValueNode Description
		{
			get { return this._description; }
			protected set
			{
				this._description = value;
			}
		}

		/// <summary>
		/// File extension
		/// </summary>
		private StringValueNode _type;
		/// <summary>
		/// File extension
		/// </summary>
		public virtual StringValueNode Type
		{
			get { return this._type; }
			protected set
			{
				this._type = value;
			}
		}
		private StringValueNode _keyLocation;
		/// <summary>
		/// Keylocation of the file in the LocalFileStorage
		/// </summary>
		public virtual StringValueNode KeyLocation
		{
			get { return this._keyLocation; }
			protected set
			{
				this._keyLocation = value;
			}
		}
		private Int64ValueNode _size;
		/// <summary>
		/// Size of the file
		/// </summary>
		public virtual Int64ValueNode Size
		{
			get { return this._size; }
			protected set
			{
				this._size = value;
			}
		}
		private BooleanValueNode _isSigned;
		/// <summary>
		/// Flag indicating whether the document is externally signed or not
		/// </summary>
		public virtual BooleanValueNode IsSigned
		{
			get { return this._isSigned; }
			protected set
			{
				this._isSigned = value;
			}
		}
		private BooleanValueNode _isEncrypted;
		/// <summary>
		/// Is encrypted
		/// </summary>
		public virtual BooleanValueNode IsEncrypted
		{
			get { return this._isEncrypted; }
			protected set
			{
				this._isEncrypted = value;
			}
		}
		private BooleanValueNode _isExternallyEncrypted;
		/// <summary>
		/// Is encrypted externally
		/// </summary>
		public virtual BooleanValueNode IsExternallyEncrypted
		{
			get { return this._isExternallyEncrypted; }
			protected set
			{
				this._isExternallyEncrypted = value;
			}
		}
		private BooleanValueNode _hadOpeningProblems;
		/// <summary>
		/// Flag indicating whether attempt to open this document was failed at some point before
		/// </summary>
		public virtual BooleanValueNode HadOpeningProblems
		{
			get { return this._hadOpeningProblems; }
			protected set
			{
				this._hadOpeningProblems = value;
			}
		}
		private BooleanValueNode _isCompressed;
		/// <summary>
		/// Flag indicating whether the underlying document is zipped
		/// </summary>
		public virtual BooleanValueNode IsCompressed
		{
			get { return this._isCompressed; }
			protected set
			{
				this._isCompressed = value;
			}
		}
		private BooleanValueNode _hasEmbeddedSignature;
		/// <summary>
		/// If document has embedded signature
		/// </summary>
		public virtual BooleanValueNode HasEmbeddedSignature
		{
			get { return this._hasEmbeddedSignature; }
			protected set
			{
				this._hasEmbeddedSignature = value;
			}
		}
		/// <summary>
		/// HasSerializedContent and UploadedDateTime follow the same plain pattern as the fields
		/// above. No change handler is attached to them, and Clone copies their values as they are.
		/// </summary>
		private BooleanValueNode _hasSerializedContent;
		public virtual BooleanValueNode HasSerializedContent
		{
			get { return this._hasSerializedContent; }
			protected set
			{
				this._hasSerializedContent = value;
			}
		}
		private DateTimeValueNode _uploadedDateTime;
		public virtual DateTimeValueNode UploadedDateTime
		{
			get { return this._uploadedDateTime; }
			protected set
			{
				this._uploadedDateTime = value;
			}
		}
		private FileModelValueNode _file;
		/// <summary>
		/// Unlike the plain fields, this setter wires the node's TypedValueChanged event to
		/// _file_TypedValueChanged. As a result, whichever FileModel the node holds gets this
		/// document's Id in its DocumentFileId.
		/// </summary>
		public virtual FileModelValueNode File
		{
			get { return this._file; }
			protected set
			{
				// The handler is detached from the node being replaced and attached to the
				// assigned node, whatever value either of them holds.
				if (this._file != value)
				{
					// This block runs only when a different node instance is assigned. Assigning
					// the current node again therefore leaves exactly one subscription, rather
					// than running the handler twice per change.
					if (this._file != null) ((FileModelValueNode)(this._file)).TypedValueChanged -= this._file_TypedValueChanged;
					this._file = value;
					if (this._file != null) ((FileModelValueNode)(this._file)).TypedValueChanged += this._file_TypedValueChanged;
				}
			}
		}

		/// <summary>
		/// Keeps the back-reference of the attached FileModel in step with this document. With Id
		/// 42, replacing file A by file B in the node sets A.DocumentFileId to null and
		/// B.DocumentFileId to 42. Either side may be null, so a first assignment only stamps and
		/// clearing the file only unstamps. Id is read when the event runs, so a later change of Id
		/// is not pushed to the file by this handler.
		/// </summary>
		private void _file_TypedValueChanged(ValueNodeValueChangedEventArguments<FileModel, INode> args)
		{
			if (args.OldValue != null)
			{
				((Int64ValueNode)(((FileModel)(args.OldValue)).DocumentFileId)).Value = null;
			}
			if (args.NewValue != null)
			{
				((Int64ValueNode)(((FileModel)(args.NewValue)).DocumentFileId)).Value = ((Int64ValueNode)(this.Id)).Value;
			}
		}
		private SignatureModelValueNodeCollectionValueNode _signatures;
		/// <summary>
		/// Uses the same replace-and-rewire pattern as File, but on the collection's AddedValueItem
		/// and RemovedValueItem events. Each SignatureModel added gets DocumentSignaturesId set to
		/// this Id, and each one removed gets it cleared.
		/// </summary>
		public virtual SignatureModelValueNodeCollectionValueNode Signatures
		{
			get { return this._signatures; }
			protected set
			{
				if (this._signatures != value)
				{
					if (this._signatures != null)
					{
						// Both handlers are detached from the old collection before the field
						// changes. Without this, signatures still held by the old collection would
						// keep having their back-references rewritten for this document.
						_signatures.AddedValueItem -= this.SignaturesOnAddedValueItem;
						_signatures.RemovedValueItem -= this.SignaturesOnRemovedValueItem;
					}
					this._signatures = value;
					if (this._signatures != null)
					{
						_signatures.AddedValueItem += this.SignaturesOnAddedValueItem;
						_signatures.RemovedValueItem += this.SignaturesOnRemovedValueItem;
					}
				}
			}
		}
		/// <summary>
		/// Clears the link when a signature is removed. The node's Value is cast to SignatureModel
		/// and dereferenced, so the removed node must hold a model when this runs.
		/// </summary>
		private void SignaturesOnRemovedValueItem(SignatureModelValueNode childNode)
		{
			((Int64ValueNode)(((SignatureModel)(childNode.Value)).DocumentSignaturesId)).Value = null;
		}
		/// <summary>
		/// Reads this.Id at the moment of adding. A signature added while Id has not been set yet
		/// receives whatever Id holds then and is not updated later by this handler.
		/// </summary>
		private void SignaturesOnAddedValueItem(SignatureModelValueNode childNode)
		{
			((Int64ValueNode)(((SignatureModel)(childNode.Value)).DocumentSignaturesId)).Value = ((Int64ValueNode)(this.Id)).Value;
		}
		private TagModelValueNodeCollectionValueNode _tags;
		/// <summary>
		/// Tags are linked through DocumentTagsId, with the same subscribe, detach and
		/// same-instance rules as Signatures.
		/// </summary>
		public virtual TagModelValueNodeCollectionValueNode Tags
		{
			get { return this._tags; }
			protected set
			{
				if (this._tags != value)
				{
					if (this._tags != null)
					{
						_tags.AddedValueItem -= this.TagsOnAddedValueItem;
						_tags.RemovedValueItem -= this.TagsOnRemovedValueItem;
					}
					this._tags = value;
					if (this._tags != null)
					{
						_tags.AddedValueItem += this.TagsOnAddedValueItem;
						_tags.RemovedValueItem += this.TagsOnRemovedValueItem;
					}
				}
			}
		}
		/// <summary>
		/// The removed TagModel loses its link to this document; the node must hold a TagModel.
		/// </summary>
		private void TagsOnRemovedValueItem(TagModelValueNode childNode)
		{
			((Int64ValueNode)(((TagModel)(childNode.Value)).DocumentTagsId)).Value = null;
		}
		/// <summary>
		/// The added TagModel is stamped with the current value of this.Id, for example 42 when
		/// this document's Id is 42.
		/// </summary>
		private void TagsOnAddedValueItem(TagModelValueNode childNode)
		{
			((Int64ValueNode)(((TagModel)(childNode.Value)).DocumentTagsId)).Value = ((Int64ValueNode)(this.Id)).Value;
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode _owners;
		/// <summary>
		/// Owners use OwnerModel from the common models namespace and link through
		/// DocumentOwnersId, otherwise following the Signatures pattern exactly.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode Owners
		{
			get { return this._owners; }
			protected set
			{
				if (this._owners != value)
				{
					if (this._owners != null)
					{
						_owners.AddedValueItem -= this.OwnersOnAddedValueItem;
						_owners.RemovedValueItem -= this.OwnersOnRemovedValueItem;
					}
					this._owners = value;
					if (this._owners != null)
					{
						_owners.AddedValueItem += this.OwnersOnAddedValueItem;
						_owners.RemovedValueItem += this.OwnersOnRemovedValueItem;
					}
				}
			}
		}
		/// <summary>
		/// Clears DocumentOwnersId on the removed owner; a node without a model value cannot be
		/// handled here.
		/// </summary>
		private void OwnersOnRemovedValueItem(Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode childNode)
		{
			((Int64ValueNode)(((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel)(childNode.Value)).DocumentOwnersId)).Value = null;
		}
		/// <summary>
		/// Stamps the added owner with this.Id as it stands when the item is added.
		/// </summary>
		private void OwnersOnAddedValueItem(Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode childNode)
		{
			((Int64ValueNode)(((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel)(childNode.Value)).DocumentOwnersId)).Value = ((Int64ValueNode)(this.Id)).Value;
		}
		/// <summary>
		/// PrivacyState and State are typed value nodes without change handlers. Clone copies their
		/// values directly.
		/// </summary>
		private DocumentPrivacyStateValueNode _privacyState;
		/// <summary>
		/// Document privacy state (direct, envelope inbox, envelop outbox, ...)
		/// </summary>
		public virtual DocumentPrivacyStateValueNode PrivacyState
		{
			get { return this._privacyState; }
			protected set
			{
				this._privacyState = value;
			}
		}
		private DocumentStateValueNode _state;
		/// <summary>
		/// Document State (opening...)
		/// </summary>
		public virtual DocumentStateValueNode State
		{
			get { return this._state; }
			protected set
			{
				this._state = value;
			}
		}
		private BooleanValueNode _isConfidential;
		/// <summary>
		/// If the document is confidential
		/// </summary>
		public virtual BooleanValueNode IsConfidential
		{
			get { return this._isConfidential; }
			protected set
			{
				this._isConfidential = value;
			}
		}
		private Int32ValueNode _orderNumber;
		/// <summary>
		/// Document order number
		/// </summary>
		public virtual Int32ValueNode OrderNumber
		{
			get { return this._orderNumber; }
			protected set
			{
				this._orderNumber = value;
			}
		}
		private BooleanValueNode _submissionAlsoInPaper;
		/// <summary>
		/// Submission also in paper
		/// </summary>
		public virtual BooleanValueNode SubmissionAlsoInPaper
		{
			get { return this._submissionAlsoInPaper; }
			protected set
			{
				this._submissionAlsoInPaper = value;
			}
		}
		private StringValueNode _additionalInformation;
		/// <summary>
		/// Additional information related to a document
		/// </summary>
		public virtual StringValueNode AdditionalInformation
		{
			get { return this._additionalInformation; }
			protected set
			{
				this._additionalInformation = value;
			}
		}
		private StringValueNode _openingProblems;
		/// <summary>
		/// Opening problems
		/// </summary>
		public virtual StringValueNode OpeningProblems
		{
			get { return this._openingProblems; }
			protected set
			{
				this._openingProblems = value;
			}
		}
		private Int64ValueNode _divisionId;
		/// <summary>
		/// Division id
		/// </summary>
		public virtual Int64ValueNode DivisionId
		{
			get { return this._divisionId; }
			protected set
			{
				this._divisionId = value;
			}
		}
		private BooleanValueNode _requestedConfidentiality;
		/// <summary>
		/// Requested confidentiality
		/// </summary>
		public virtual BooleanValueNode RequestedConfidentiality
		{
			get { return this._requestedConfidentiality; }
			protected set
			{
				this._requestedConfidentiality = value;
			}
		}
		private BooleanValueNode _acceptedConfidentiality;
		/// <summary>
		/// Accepted confidentiality
		/// </summary>
		public virtual BooleanValueNode AcceptedConfidentiality
		{
			get { return this._acceptedConfidentiality; }
			protected set
			{
				this._acceptedConfidentiality = value;
			}
		}
		private Int64ValueNode _inboxEnvelopeId;
		/// <summary>
		/// Referenced envelope
		/// </summary>
		public virtual Int64ValueNode InboxEnvelopeId
		{
			get { return this._inboxEnvelopeId; }
			protected set
			{
				this._inboxEnvelopeId = value;
			}
		}
		private BooleanValueNode _alternativeUploaded;
		/// <summary>
		/// Allows to identify if a document has alternative electronic version
		/// </summary>
		public virtual BooleanValueNode AlternativeUploaded
		{
			get { return this._alternativeUploaded; }
			protected set
			{
				this._alternativeUploaded = value;
			}
		}
		private BooleanValueNode _saveToCompanyDocs;
		/// <summary>
		/// Allows to identify if a document will be saved to company docs
		/// </summary>
		public virtual BooleanValueNode SaveToCompanyDocs
		{
			get { return this._saveToCompanyDocs; }
			protected set
			{
				this._saveToCompanyDocs = value;
			}
		}
		private BooleanValueNode _supplierAddedDocument;
		/// <summary>
		/// If the supplier added this document
		/// </summary>
		public virtual BooleanValueNode SupplierAddedDocument
		{
			get { return this._supplierAddedDocument; }
			protected set
			{
				this._supplierAddedDocument = value;
			}
		}
		/// <summary>
		/// Clone copies OriginalId and OriginalFileId unchanged. A copy made with markAsNew
		/// therefore still refers to the same original document and file.
		/// </summary>
		private Int64ValueNode _originalId;
		/// <summary>
		/// Original document id (if current document is an alternative version of the original)
		/// </summary>
		public virtual Int64ValueNode OriginalId
		{
			get { return this._originalId; }
			protected set
			{
				this._originalId = value;
			}
		}
		private StringValueNode _originalFileId;
		/// <summary>
		/// Original document file id (if current document is an alternative version of the original)
		/// </summary>
		public virtual StringValueNode OriginalFileId
		{
			get { return this._originalFileId; }
			protected set
			{
				this._originalFileId = value;
			}
		}
		private StringValueNode _docClassificationUI;
		/// <summary>
		/// Document classification UI
		/// </summary>
		public virtual StringValueNode DocClassificationUI
		{
			get { return this._docClassificationUI; }
			protected set
			{
				this._docClassificationUI = value;
			}
		}
		private StringValueNode _docClassificationDesc;
		/// <summary>
		/// Document classification description in UI
		/// </summary>
		public virtual StringValueNode DocClassificationDesc
		{
			get { return this._docClassificationDesc; }
			protected set
			{
				this._docClassificationDesc = value;
			}
		}
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Unique identifier GUID
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return this._uniqueIdentifier; }
			protected set
			{
				this._uniqueIdentifier = value;
			}
		}
		private Int64ValueNode _documentAsyncDocumentGeneratedId;
		/// <summary>
		/// Nothing in this class writes these Int64 nodes after construction. Clone copies them
		/// unchanged even when markAsNew gives the copy a new Id, so the copy keeps the same values
		/// in these fields as the source.
		/// </summary>
		public virtual Int64ValueNode DocumentAsyncDocumentGeneratedId
		{
			get { return this._documentAsyncDocumentGeneratedId; }
			protected set
			{
				this._documentAsyncDocumentGeneratedId = value;
			}
		}
		private Int64ValueNode _messageAttachmentsId;
		public virtual Int64ValueNode MessageAttachmentsId
		{
			get { return this._messageAttachmentsId; }
			protected set
			{
				this._messageAttachmentsId = value;
			}
		}
		private Int64ValueNode _messageSignedMessageId;
		public virtual Int64ValueNode MessageSignedMessageId
		{
			get { return this._messageSignedMessageId; }
			protected set
			{
				this._messageSignedMessageId = value;
			}
		}
		private Int64ValueNode _fenlalioReceiptDocumentsId;
		public virtual Int64ValueNode FenlalioReceiptDocumentsId
		{
			get { return this._fenlalioReceiptDocumentsId; }
			protected set
			{
				this._fenlalioReceiptDocumentsId = value;
			}
		}
		private Int64ValueNode _envelopeDocumentsId;
		public virtual Int64ValueNode EnvelopeDocumentsId
		{
			get { return this._envelopeDocumentsId; }
			protected set
			{
				this._envelopeDocumentsId = value;
			}
		}
		private Int64ValueNode _documentReceiverDocumentId;
		public virtual Int64ValueNode DocumentReceiverDocumentId
		{
			get { return this._documentReceiverDocumentId; }
			protected set
			{
				this._documentReceiverDocumentId = value;
			}
		}

		/// <summary>
		/// Evaluation stops at the first dirty node, with the base checked first. Every field is
		/// dereferenced without a null check, so each node must stay non-null after the constructor
		/// has filled it. For File and the three collections, whether a change inside a related
		/// model counts depends on those node types' own IsDirty.
		/// </summary>
		public override bool IsDirty => base.IsDirty 
			|| _fileId.IsDirty 
			|| _name.IsDirty 
			|| _description.IsDirty 
			|| _type.IsDirty 
			|| _keyLocation.IsDirty 
			|| _size.IsDirty 
			|| _isSigned.IsDirty 
			|| _isEncrypted.IsDirty 
			|| _isExternallyEncrypted.IsDirty 
			|| _hadOpeningProblems.IsDirty 
			|| _isCompressed.IsDirty 
			|| _hasEmbeddedSignature.IsDirty 
			|| _hasSerializedContent.IsDirty 
			|| _uploadedDateTime.IsDirty 
			|| _file.IsDirty 
			|| _signatures.IsDirty 
			|| _tags.IsDirty 
			|| _owners.IsDirty 
			|| _privacyState.IsDirty 
			|| _state.IsDirty 
			|| _isConfidential.IsDirty 
			|| _orderNumber.IsDirty 
			|| _submissionAlsoInPaper.IsDirty 
			|| _additionalInformation.IsDirty 
			|| _openingProblems.IsDirty 
			|| _divisionId.IsDirty 
			|| _requestedConfidentiality.IsDirty 
			|| _acceptedConfidentiality.IsDirty 
			|| _inboxEnvelopeId.IsDirty 
			|| _alternativeUploaded.IsDirty 
			|| _saveToCompanyDocs.IsDirty 
			|| _supplierAddedDocument.IsDirty 
			|| _originalId.IsDirty 
			|| _originalFileId.IsDirty 
			|| _docClassificationUI.IsDirty 
			|| _docClassificationDesc.IsDirty 
			|| _uniqueIdentifier.IsDirty 
			|| _documentAsyncDocumentGeneratedId.IsDirty 
			|| _messageAttachmentsId.IsDirty 
			|| _messageSignedMessageId.IsDirty 
			|| _fenlalioReceiptDocumentsId.IsDirty 
			|| _envelopeDocumentsId.IsDirty 
			|| _documentReceiverDocumentId.IsDirty;

		/// <summary>
		/// Every node is created through its property setter and then registered with AddChildNode,
		/// in declaration order. Going through the setters matters for File, Signatures, Tags and
		/// Owners. Their fields start null, so each setter takes its assignment branch and
		/// subscribes the back-reference handlers on the new node.
		/// </summary>
		public DocumentModelGenerated() : base()
		{
			this.FileId = new StringValueNode();
			this.AddChildNode((INode)this.FileId);
			this.Name = new StringValueNode();
			this.AddChildNode((INode)this.Name);
			this.Description = new StringValueNode();
			this.AddChildNode((INode)this.Description);
			this.Type = new StringValueNode();
			this.AddChildNode((INode)this.Type);
			this.KeyLocation = new StringValueNode();
			this.AddChildNode((INode)this.KeyLocation);
			this.Size = new Int64ValueNode();
			this.AddChildNode((INode)this.Size);
			this.IsSigned = new BooleanValueNode();
			this.AddChildNode((INode)this.IsSigned);
			this.IsEncrypted = new BooleanValueNode();
			this.AddChildNode((INode)this.IsEncrypted);
			this.IsExternallyEncrypted = new BooleanValueNode();
			this.AddChildNode((INode)this.IsExternallyEncrypted);
			this.HadOpeningProblems = new BooleanValueNode();
			this.AddChildNode((INode)this.HadOpeningProblems);
			this.IsCompressed = new BooleanValueNode();
			this.AddChildNode((INode)this.IsCompressed);
			this.HasEmbeddedSignature = new BooleanValueNode();
			this.AddChildNode((INode)this.HasEmbeddedSignature);
			this.HasSerializedContent = new BooleanValueNode();
			this.AddChildNode((INode)this.HasSerializedContent);
			this.UploadedDateTime = new DateTimeValueNode();
			this.AddChildNode((INode)this.UploadedDateTime);
			this.File = new FileModelValueNode();
			this.AddChildNode((INode)this.File);
			this.Signatures = new SignatureModelValueNodeCollectionValueNode();
			this.AddChildNode((INode)this.Signatures);
			this.Tags = new TagModelValueNodeCollectionValueNode();
			this.AddChildNode((INode)this.Tags);
			this.Owners = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode();
			this.AddChildNode((INode)this.Owners);
			this.PrivacyState = new DocumentPrivacyStateValueNode();
			this.AddChildNode((INode)this.PrivacyState);
			this.State = new DocumentStateValueNode();
			this.AddChildNode((INode)this.State);
			this.IsConfidential = new BooleanValueNode();
			this.AddChildNode((INode)this.IsConfidential);
			this.OrderNumber = new Int32ValueNode();
			this.AddChildNode((INode)this.OrderNumber);
			this.SubmissionAlsoInPaper = new BooleanValueNode();
			this.AddChildNode((INode)this.SubmissionAlsoInPaper);
			this.AdditionalInformation = new StringValueNode();
			this.AddChildNode((INode)this.AdditionalInformation);
			this.OpeningProblems = new StringValueNode();
			this.AddChildNode((INode)this.OpeningProblems);
			this.DivisionId = new Int64ValueNode();
			this.AddChildNode((INode)this.DivisionId);
			this.RequestedConfidentiality = new BooleanValueNode();
			this.AddChildNode((INode)this.RequestedConfidentiality);
			this.AcceptedConfidentiality = new BooleanValueNode();
			this.AddChildNode((INode)this.AcceptedConfidentiality);
			this.InboxEnvelopeId = new Int64ValueNode();
			this.AddChildNode((INode)this.InboxEnvelopeId);
			this.AlternativeUploaded = new BooleanValueNode();
			this.AddChildNode((INode)this.AlternativeUploaded);
			this.SaveToCompanyDocs = new BooleanValueNode();
			this.AddChildNode((INode)this.SaveToCompanyDocs);
			this.SupplierAddedDocument = new BooleanValueNode();
			this.AddChildNode((INode)this.SupplierAddedDocument);
			this.OriginalId = new Int64ValueNode();
			this.AddChildNode((INode)this.OriginalId);
			this.OriginalFileId = new StringValueNode();
			this.AddChildNode((INode)this.OriginalFileId);
			this.DocClassificationUI = new StringValueNode();
			this.AddChildNode((INode)this.DocClassificationUI);
			this.DocClassificationDesc = new StringValueNode();
			this.AddChildNode((INode)this.DocClassificationDesc);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode((INode)this.UniqueIdentifier);
			this.DocumentAsyncDocumentGeneratedId = new Int64ValueNode();
			this.AddChildNode((INode)this.DocumentAsyncDocumentGeneratedId);
			this.MessageAttachmentsId = new Int64ValueNode();
			this.AddChildNode((INode)this.MessageAttachmentsId);
			this.MessageSignedMessageId = new Int64ValueNode();
			this.AddChildNode((INode)this.MessageSignedMessageId);
			this.FenlalioReceiptDocumentsId = new Int64ValueNode();
			this.AddChildNode((INode)this.FenlalioReceiptDocumentsId);
			this.EnvelopeDocumentsId = new Int64ValueNode();
			this.AddChildNode((INode)this.EnvelopeDocumentsId);
			this.DocumentReceiverDocumentId = new Int64ValueNode();
			this.AddChildNode((INode)this.DocumentReceiverDocumentId);
			this.Validator = new DocumentModelValidator();
		}
		/// <summary>
		///Creates a copy of the current instance.
		///NOTE: New instance is not marked as new!
		/// </summary>
		public override Object Clone()
		{
			// Delegates with markAsNew false, so the copy keeps this Id and the related models are
			// cloned the same way. The result is a DocumentModel returned as Object.
			return this.Clone(markAsNew: false);
		}
		/// <summary>
        ///Creates a copy of the current instance.
		/// If marked as new, there will be newly generated Id.
        /// </summary>
		/// <param name="markAsNew">If true, new instance will be marked as new</param>
		public virtual DocumentModel Clone(bool markAsNew)
		{
            // The clone starts with its own nodes from its constructor, and only values are
            // transferred into them. For strings, numbers, booleans and DateTime this gives an
            // independent copy. File gets a deep copy through FileModel.Clone(markAsNew), or null
            // when the source node has no value.
            DocumentModel clone = new DocumentModel();
            ((StringValueNode)(clone.FileId)).Value = ((StringValueNode)(this.FileId)).Value;
            ((StringValueNode)(clone.Name)).Value = ((StringValueNode)(this.Name)).Value;
            ((StringValueNode)(clone.Description)).Value = ((StringValueNode)(this.Description)).Value;
            ((StringValueNode)(clone.Type)).Value = ((StringValueNode)(this.Type)).Value;
            ((StringValueNode)(clone.KeyLocation)).Value = ((StringValueNode)(this.KeyLocation)).Value;
            ((Int64ValueNode)(clone.Size)).Value = ((Int64ValueNode)(this.Size)).Value;
            ((BooleanValueNode)(clone.IsSigned)).Value = ((BooleanValueNode)(this.IsSigned)).Value;
            ((BooleanValueNode)(clone.IsEncrypted)).Value = ((BooleanValueNode)(this.IsEncrypted)).Value;
            ((BooleanValueNode)(clone.IsExternallyEncrypted)).Value = ((BooleanValueNode)(this.IsExternallyEncrypted)).Value;
            ((BooleanValueNode)(clone.HadOpeningProblems)).Value = ((BooleanValueNode)(this.HadOpeningProblems)).Value;
            ((BooleanValueNode)(clone.IsCompressed)).Value = ((BooleanValueNode)(this.IsCompressed)).Value;
            ((BooleanValueNode)(clone.HasEmbeddedSignature)).Value = ((BooleanValueNode)(this.HasEmbeddedSignature)).Value;
            ((BooleanValueNode)(clone.HasSerializedContent)).Value = ((BooleanValueNode)(this.HasSerializedContent)).Value;
            ((DateTimeValueNode)(clone.UploadedDateTime)).Value = ((DateTimeValueNode)(this.UploadedDateTime)).Value;
            ((FileModelValueNode)(clone.File)).Value = ((FileModelValueNode)(this.File)).HasValue ? ((FileModel)(((FileModelValueNode)(this.File)).Value)).Clone(markAsNew) : null;
            // A collection is rebuilt only when the source holds one with at least one item. A
            // missing or empty collection leaves the clone's Signatures as its constructor made
            // it. Each item is wrapped in a new SignatureModelValueNode around
            // SignatureModel.Clone(markAsNew), so source and copy share no signature objects.
            if (((SignatureModelValueNodeCollectionValueNode)(this.Signatures)).HasValue && ((SignatureModelValueNodeCollectionValueNode)(this.Signatures)).Value.ChildNodesCount > 0)
            {
                ((SignatureModelValueNodeCollectionValueNode)(clone.Signatures)).Value = new NodeBase<SignatureModelValueNode>();
                // Copies are appended in the source's enumeration order, so the clone lists
                // signatures in the same sequence.
                foreach (SignatureModelValueNode item in ((SignatureModelValueNodeCollectionValueNode)(this.Signatures)).Value)
                {
                    ((SignatureModelValueNodeCollectionValueNode)(clone.Signatures)).Value.AddChildNode(new SignatureModelValueNode(((SignatureModel)(item.Value)).Clone(markAsNew)));
                }
            }
            // Tags are rebuilt exactly as signatures are, with each TagModel deep-copied through
            // its own Clone(markAsNew).
            if (((TagModelValueNodeCollectionValueNode)(this.Tags)).HasValue && ((TagModelValueNodeCollectionValueNode)(this.Tags)).Value.ChildNodesCount > 0)
            {
                ((TagModelValueNodeCollectionValueNode)(clone.Tags)).Value = new NodeBase<TagModelValueNode>();
                foreach (TagModelValueNode item in ((TagModelValueNodeCollectionValueNode)(this.Tags)).Value)
                {
                    ((TagModelValueNodeCollectionValueNode)(clone.Tags)).Value.AddChildNode(new TagModelValueNode(((TagModel)(item.Value)).Clone(markAsNew)));
                }
            }
            // Owners follow the same rule: a missing or empty source leaves the clone's default
            // collection, otherwise each OwnerModel is deep-copied.
            if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode)(this.Owners)).HasValue && ((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode)(this.Owners)).Value.ChildNodesCount > 0)
            {
                ((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode)(clone.Owners)).Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode item in ((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode)(this.Owners)).Value)
                {
                    ((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode)(clone.Owners)).Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode(((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel)(item.Value)).Clone(markAsNew)));
                }
            }
            ((DocumentPrivacyStateValueNode)(clone.PrivacyState)).Value = ((DocumentPrivacyStateValueNode)(this.PrivacyState)).Value;
            ((DocumentStateValueNode)(clone.State)).Value = ((DocumentStateValueNode)(this.State)).Value;
            ((BooleanValueNode)(clone.IsConfidential)).Value = ((BooleanValueNode)(this.IsConfidential)).Value;
            ((Int32ValueNode)(clone.OrderNumber)).Value = ((Int32ValueNode)(this.OrderNumber)).Value;
            ((BooleanValueNode)(clone.SubmissionAlsoInPaper)).Value = ((BooleanValueNode)(this.SubmissionAlsoInPaper)).Value;
            ((StringValueNode)(clone.AdditionalInformation)).Value = ((StringValueNode)(this.AdditionalInformation)).Value;
            ((StringValueNode)(clone.OpeningProblems)).Value = ((StringValueNode)(this.OpeningProblems)).Value;
            ((Int64ValueNode)(clone.DivisionId)).Value = ((Int64ValueNode)(this.DivisionId)).Value;
            ((BooleanValueNode)(clone.RequestedConfidentiality)).Value = ((BooleanValueNode)(this.RequestedConfidentiality)).Value;
            ((BooleanValueNode)(clone.AcceptedConfidentiality)).Value = ((BooleanValueNode)(this.AcceptedConfidentiality)).Value;
            ((Int64ValueNode)(clone.InboxEnvelopeId)).Value = ((Int64ValueNode)(this.InboxEnvelopeId)).Value;
            ((BooleanValueNode)(clone.AlternativeUploaded)).Value = ((BooleanValueNode)(this.AlternativeUploaded)).Value;
            ((BooleanValueNode)(clone.SaveToCompanyDocs)).Value = ((BooleanValueNode)(this.SaveToCompanyDocs)).Value;
            ((BooleanValueNode)(clone.SupplierAddedDocument)).Value = ((BooleanValueNode)(this.SupplierAddedDocument)).Value;
            ((Int64ValueNode)(clone.OriginalId)).Value = ((Int64ValueNode)(this.OriginalId)).Value;
            ((StringValueNode)(clone.OriginalFileId)).Value = ((StringValueNode)(this.OriginalFileId)).Value;
            ((StringValueNode)(clone.DocClassificationUI)).Value = ((StringValueNode)(this.DocClassificationUI)).Value;
            ((StringValueNode)(clone.DocClassificationDesc)).Value = ((StringValueNode)(this.DocClassificationDesc)).Value;
            ((Int64ValueNode)(clone.Id)).Value = ((Int64ValueNode)(this.Id)).Value;
            ((StringValueNode)(clone.UniqueIdentifier)).Value = ((StringValueNode)(this.UniqueIdentifier)).Value;
            ((Int64ValueNode)(clone.DocumentAsyncDocumentGeneratedId)).Value = ((Int64ValueNode)(this.DocumentAsyncDocumentGeneratedId)).Value;
            ((Int64ValueNode)(clone.MessageAttachmentsId)).Value = ((Int64ValueNode)(this.MessageAttachmentsId)).Value;
            ((Int64ValueNode)(clone.MessageSignedMessageId)).Value = ((Int64ValueNode)(this.MessageSignedMessageId)).Value;
            ((Int64ValueNode)(clone.FenlalioReceiptDocumentsId)).Value = ((Int64ValueNode)(this.FenlalioReceiptDocumentsId)).Value;
            ((Int64ValueNode)(clone.EnvelopeDocumentsId)).Value = ((Int64ValueNode)(this.EnvelopeDocumentsId)).Value;
            ((Int64ValueNode)(clone.DocumentReceiverDocumentId)).Value = ((Int64ValueNode)(this.DocumentReceiverDocumentId)).Value;
            
            // With markAsNew false the clone keeps the copied Id, so source and copy share an Id.
            // With true, MarkNew flags the copy and a random Id replaces the copied one. For
            // example, cloning document 42 as new gives some random Id R. Fields such as
            // EnvelopeDocumentsId still hold the same values as in document 42.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            // The file, signatures, tags and owners were stamped before the clone's Id was set, so
            // they are linked again to its final Id.
            if (((FileModelValueNode)(clone.File)).HasValue)
            {
                ((Int64ValueNode)(((FileModel)(((FileModelValueNode)(clone.File)).Value)).DocumentFileId)).Value = ((Int64ValueNode)(clone.Id)).Value;
            }
            // The check uses HasValue only, so an empty collection simply loops zero times. For a
            // source with Id 42 cloned as new with Id R, the file and every copied signature, tag
            // and owner end with their back-references set to R. Without this step, each copy
            // would keep whatever value it held before.
            if (((SignatureModelValueNodeCollectionValueNode)(clone.Signatures)).HasValue)
            {
                foreach (SignatureModelValueNode item in ((SignatureModelValueNodeCollectionValueNode)(clone.Signatures)).Value)
                {
                    ((Int64ValueNode)(((SignatureModel)(item.Value)).DocumentSignaturesId)).Value = ((Int64ValueNode)(clone.Id)).Value;
                }
            }
            // Tags are relinked to the clone's final Id, covering both the copied Id and the
            // random one.
            if (((TagModelValueNodeCollectionValueNode)(clone.Tags)).HasValue)
            {
                foreach (TagModelValueNode item in ((TagModelValueNodeCollectionValueNode)(clone.Tags)).Value)
                {
                    ((Int64ValueNode)(((TagModel)(item.Value)).DocumentTagsId)).Value = ((Int64ValueNode)(clone.Id)).Value;
                }
            }
            // Owners are relinked the same way, so every related model in the copy points at the
            // copy rather than at the source.
            if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode)(clone.Owners)).HasValue)
            {
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode item in ((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode)(clone.Owners)).Value)
                {
                    ((Int64ValueNode)(((Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel)(item.Value)).DocumentOwnersId)).Value = ((Int64ValueNode)(clone.Id)).Value;
                }
            }
            // Only the copies were relinked, so the related models held by the source still point
            // at the source's Id.
            return clone;
		}
	}
}
#pragma warning restore 1591
