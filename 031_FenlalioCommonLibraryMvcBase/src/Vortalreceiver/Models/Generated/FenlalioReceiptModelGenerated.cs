/*
 * Defines a receipt entity as a tree of value nodes. Each property is a typed node that the
 * constructor creates and registers as a child of the model, so the base class can reach it. Four
 * collection nodes hold attachments, documents, owners and recipients. The model listens to their
 * add and remove events and keeps each item's back-reference field equal to its own Id, or sets it
 * to null once the item is removed. IsDirty combines the dirty flags of the base and of every
 * node, and Clone builds a FenlalioReceiptModel with copied values and deep-cloned items,
 * optionally marked new with a fresh Id and relinked to it. Both IsDirty and Clone read the nodes
 * the constructor creates, so they depend on it having run in full.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	
	/// <summary>
	/// Abstract base for FenlalioReceiptModel, the concrete type that Clone creates and returns.
	/// Each property is virtual with a protected setter. Outside code therefore changes data
	/// through each node's Value instead of swapping nodes, while subclasses may still replace
	/// whole nodes.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptModelGenerated : MVCEntityModelBase
	{
	
	    
	                
	    /// <summary>
	    /// Backing field pattern repeated for every property below. IsDirty and Clone read these
	    /// fields directly. The constructor fills them through the virtual setters, so a subclass
	    /// override that skips the base setter leaves its field null.
	    /// </summary>
	    private DateTimeValueNode _createdDate;
	    
	    /// <summary>
	    /// Plain accessor pair. Only the constructor in this class calls the setter, with a fresh
	    /// node.
	    /// </summary>
	    virtual public DateTimeValueNode CreatedDate
	    {
	        get
	        {
	            return _createdDate;
	        }
	        protected set
	        {
	            _createdDate = value;
	        }
	    }
	      
	                
	    private StringValueNode _companyThatExecute;
	    
	    virtual public StringValueNode CompanyThatExecute
	    {
	        get
	        {
	            return _companyThatExecute;
	        }
	        protected set
	        {
	            _companyThatExecute = value;
	        }
	    }
	      
	                
	    private StringValueNode _companyLegalNameThatExecute;
	    
	    virtual public StringValueNode CompanyLegalNameThatExecute
	    {
	        get
	        {
	            return _companyLegalNameThatExecute;
	        }
	        protected set
	        {
	            _companyLegalNameThatExecute = value;
	        }
	    }
	      
	                
	    private StringValueNode _companyThatExecuteVAT;
	    
	    virtual public StringValueNode CompanyThatExecuteVAT
	    {
	        get
	        {
	            return _companyThatExecuteVAT;
	        }
	        protected set
	        {
	            _companyThatExecuteVAT = value;
	        }
	    }
	      
	                
	    private StringValueNode _destinationCompanyCode;
	    
	    virtual public StringValueNode DestinationCompanyCode
	    {
	        get
	        {
	            return _destinationCompanyCode;
	        }
	        protected set
	        {
	            _destinationCompanyCode = value;
	        }
	    }
	      
	                
	    private StringValueNode _destinationCompanyLegalName;
	    
	    virtual public StringValueNode DestinationCompanyLegalName
	    {
	        get
	        {
	            return _destinationCompanyLegalName;
	        }
	        protected set
	        {
	            _destinationCompanyLegalName = value;
	        }
	    }
	      
	                
	    private StringValueNode _destinationCompanyVAT;
	    
	    virtual public StringValueNode DestinationCompanyVAT
	    {
	        get
	        {
	            return _destinationCompanyVAT;
	        }
	        protected set
	        {
	            _destinationCompanyVAT = value;
	        }
	    }
	      
	                
	    private StringValueNode _userThatExecute;
	    
	    virtual public StringValueNode UserThatExecute
	    {
	        get
	        {
	            return _userThatExecute;
	        }
	        protected set
	        {
	            _userThatExecute = value;
	        }
	    }
	      
	                
	    private StringValueNode _userThatExecuteName;
	    
	    virtual public StringValueNode UserThatExecuteName
	    {
	        get
	        {
	            return _userThatExecuteName;
	        }
	        protected set
	        {
	            _userThatExecuteName = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// A stored count kept apart from Attachments. Nothing in this class updates it when that
	    /// collection changes, and Clone copies the stored number instead of counting items.
	    /// </summary>
	    private Int32ValueNode _numberOfAttachements;
	    
	    virtual public Int32ValueNode NumberOfAttachements
	    {
	        get
	        {
	            return _numberOfAttachements;
	        }
	        protected set
	        {
	            _numberOfAttachements = value;
	        }
	    }
	      
	                
	    private StringValueNode _procedureReference;
	    
	    virtual public StringValueNode ProcedureReference
	    {
	        get
	        {
	            return _procedureReference;
	        }
	        protected set
	        {
	            _procedureReference = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// Copied unchanged by Clone, so a new-marked copy still carries its source's value here.
	    /// </summary>
	    private StringValueNode _procedureUniqueIdentifier;
	    
	    virtual public StringValueNode ProcedureUniqueIdentifier
	    {
	        get
	        {
	            return _procedureUniqueIdentifier;
	        }
	        protected set
	        {
	            _procedureUniqueIdentifier = value;
	        }
	    }
	      
	                
	    private StringValueNode _buyerCompany;
	    
	    virtual public StringValueNode BuyerCompany
	    {
	        get
	        {
	            return _buyerCompany;
	        }
	        protected set
	        {
	            _buyerCompany = value;
	        }
	    }
	      
	                
	    private StringValueNode _buyerCompanyThatExecute;
	    
	    virtual public StringValueNode BuyerCompanyThatExecute
	    {
	        get
	        {
	            return _buyerCompanyThatExecute;
	        }
	        protected set
	        {
	            _buyerCompanyThatExecute = value;
	        }
	    }
	      
	                
	    private StringValueNode _buyerCompanyThatExecuteVAT;
	    
	    virtual public StringValueNode BuyerCompanyThatExecuteVAT
	    {
	        get
	        {
	            return _buyerCompanyThatExecuteVAT;
	        }
	        protected set
	        {
	            _buyerCompanyThatExecuteVAT = value;
	        }
	    }
	      
	                
	    private StringValueNode _buyerCountry;
	    
	    virtual public StringValueNode BuyerCountry
	    {
	        get
	        {
	            return _buyerCountry;
	        }
	        protected set
	        {
	            _buyerCountry = value;
	        }
	    }
	      
	                
	    private StringValueNode _providerName;
	    
	    virtual public StringValueNode ProviderName
	    {
	        get
	        {
	            return _providerName;
	        }
	        protected set
	        {
	            _providerName = value;
	        }
	    }
	      
	                
	    private DateTimeValueNode _generatedTime;
	    
	    virtual public DateTimeValueNode GeneratedTime
	    {
	        get
	        {
	            return _generatedTime;
	        }
	        protected set
	        {
	            _generatedTime = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// Held as a plain string. This class neither checks nor recomputes it, and Clone copies it
	    /// unchanged even when markAsNew gives the copy a new Id.
	    /// </summary>
	    private StringValueNode _timeStampToken;
	    
	    virtual public StringValueNode TimeStampToken
	    {
	        get
	        {
	            return _timeStampToken;
	        }
	        protected set
	        {
	            _timeStampToken = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// Stored and copied as-is, like TimeStampToken. No code here derives it from the receipt's
	    /// other fields.
	    /// </summary>
	    private StringValueNode _hashData;
	    
	    virtual public StringValueNode HashData
	    {
	        get
	        {
	            return _hashData;
	        }
	        protected set
	        {
	            _hashData = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// Typed node for the receipt event. Clone copies its Value the same way as the string
	    /// nodes.
	    /// </summary>
	    private ReceiptEventValueNode _receiptEvent;
	    
	    virtual public ReceiptEventValueNode ReceiptEvent
	    {
	        get
	        {
	            return _receiptEvent;
	        }
	        protected set
	        {
	            _receiptEvent = value;
	        }
	    }
	      
	                
	    private ScopeValueNode _scope;
	    
	    virtual public ScopeValueNode Scope
	    {
	        get
	        {
	            return _scope;
	        }
	        protected set
	        {
	            _scope = value;
	        }
	    }
	      
	                
	    private DocumentTypeValueNode _documentType;
	    
	    virtual public DocumentTypeValueNode DocumentType
	    {
	        get
	        {
	            return _documentType;
	        }
	        protected set
	        {
	            _documentType = value;
	        }
	    }
	      
	                
	    private IsSignedValueNode _isSigned;
	    
	    virtual public IsSignedValueNode IsSigned
	    {
	        get
	        {
	            return _isSigned;
	        }
	        protected set
	        {
	            _isSigned = value;
	        }
	    }
	      
	                
	    private BooleanValueNode _hidden;
	    
	    virtual public BooleanValueNode Hidden
	    {
	        get
	        {
	            return _hidden;
	        }
	        protected set
	        {
	            _hidden = value;
	        }
	    }
	      
	                
	    private StringValueNode _pPI;
	    
	    virtual public StringValueNode PPI
	    {
	        get
	        {
	            return _pPI;
	        }
	        protected set
	        {
	            _pPI = value;
	        }
	    }
	      
	                
	    private StringValueNode _documentReference;
	    
	    virtual public StringValueNode DocumentReference
	    {
	        get
	        {
	            return _documentReference;
	        }
	        protected set
	        {
	            _documentReference = value;
	        }
	    }
	      
	                
	    private StringValueNode _documentDescription;
	    
	    virtual public StringValueNode DocumentDescription
	    {
	        get
	        {
	            return _documentDescription;
	        }
	        protected set
	        {
	            _documentDescription = value;
	        }
	    }
	      
	                
	    private StringValueNode _lotsRepliedTo;
	    
	    virtual public StringValueNode LotsRepliedTo
	    {
	        get
	        {
	            return _lotsRepliedTo;
	        }
	        protected set
	        {
	            _lotsRepliedTo = value;
	        }
	    }
	      
	                
	    private SubmissionTypeValueNode _submissionType;
	    
	    virtual public SubmissionTypeValueNode SubmissionType
	    {
	        get
	        {
	            return _submissionType;
	        }
	        protected set
	        {
	            _submissionType = value;
	        }
	    }
	      
	                
	    private MessageTypeValueNode _messageType;
	    
	    virtual public MessageTypeValueNode MessageType
	    {
	        get
	        {
	            return _messageType;
	        }
	        protected set
	        {
	            _messageType = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// The collection node whose add and remove events keep each attachment's
	    /// FenlalioReceiptAttachmentsId pointing at this receipt.
	    /// </summary>
	    private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _attachments;
	    
	    virtual public FenlalioReceiptAttachmentModelValueNodeCollectionValueNode Attachments
	    {
	        get
	        {
	            return _attachments;
	        }
	        // Moves the add and remove handlers from the old collection to the new one. The old
	        // collection is detached first so that, once replaced, it no longer writes this
	        // receipt's Id into its items. Setting null leaves no handlers attached, and assigning
	        // the same instance again changes nothing.
	        protected set
	        {
				if (_attachments != value)
				{
					if (_attachments != null)
					{
						_attachments.AddedValueItem -= AttachmentsOnAddedValueItem;
						_attachments.RemovedValueItem -= AttachmentsOnRemovedValueItem;
					}
		            _attachments = value;
		            if(_attachments != null)
		            {
			            _attachments.AddedValueItem += AttachmentsOnAddedValueItem;
			            _attachments.RemovedValueItem += AttachmentsOnRemovedValueItem;
		            }
				}
	        }
	    }
		
		/// <summary>
		/// Clears the removed item's FenlalioReceiptAttachmentsId so the item no longer refers to
		/// this receipt. This dereferences childNode.Value, so the node must carry a model.
		/// </summary>
		private void AttachmentsOnRemovedValueItem(FenlalioReceiptAttachmentModelValueNode childNode)
		{
	        childNode.Value.FenlalioReceiptAttachmentsId.Value = null;
		}
		
		/// <summary>
		/// Writes this receipt's Id.Value into the item at the moment it is added. Items already in
		/// the collection are not updated if Id changes later. For example, an attachment added
		/// while Id.Value is 7 keeps 7 after Id becomes 9, which is why Clone relinks its items at
		/// the end.
		/// </summary>
		private void AttachmentsOnAddedValueItem(FenlalioReceiptAttachmentModelValueNode childNode)
		{
			childNode.Value.FenlalioReceiptAttachmentsId.Value = Id.Value;
		}
	      
	                
	    private DocumentModelValueNodeCollectionValueNode _documents;
	    
	    virtual public DocumentModelValueNodeCollectionValueNode Documents
	    {
	        get
	        {
	            return _documents;
	        }
	        // Same subscription pattern as Attachments. The documents' back-reference field is
	        // FenlalioReceiptDocumentsId.
	        protected set
	        {
				if (_documents != value)
				{
					if (_documents != null)
					{
						_documents.AddedValueItem -= DocumentsOnAddedValueItem;
						_documents.RemovedValueItem -= DocumentsOnRemovedValueItem;
					}
		            _documents = value;
		            if(_documents != null)
		            {
			            _documents.AddedValueItem += DocumentsOnAddedValueItem;
			            _documents.RemovedValueItem += DocumentsOnRemovedValueItem;
		            }
				}
	        }
	    }
		
		/// <summary>
		/// Clears FenlalioReceiptDocumentsId on a document that leaves the collection.
		/// </summary>
		private void DocumentsOnRemovedValueItem(DocumentModelValueNode childNode)
		{
	        childNode.Value.FenlalioReceiptDocumentsId.Value = null;
		}
		
		/// <summary>
		/// Links an added document to this receipt's current Id.Value. Like the attachment handler,
		/// it is not rerun when Id changes.
		/// </summary>
		private void DocumentsOnAddedValueItem(DocumentModelValueNode childNode)
		{
			childNode.Value.FenlalioReceiptDocumentsId.Value = Id.Value;
		}
	      
	                
	    private OwnerModelValueNodeCollectionValueNode _receiptOwners;
	    
	    virtual public OwnerModelValueNodeCollectionValueNode ReceiptOwners
	    {
	        get
	        {
	            return _receiptOwners;
	        }
	        // Same subscription pattern as Attachments. The owners' back-reference field is
	        // FenlalioReceiptReceiptOwnersId.
	        protected set
	        {
				if (_receiptOwners != value)
				{
					if (_receiptOwners != null)
					{
						_receiptOwners.AddedValueItem -= ReceiptOwnersOnAddedValueItem;
						_receiptOwners.RemovedValueItem -= ReceiptOwnersOnRemovedValueItem;
					}
		            _receiptOwners = value;
		            if(_receiptOwners != null)
		            {
			            _receiptOwners.AddedValueItem += ReceiptOwnersOnAddedValueItem;
			            _receiptOwners.RemovedValueItem += ReceiptOwnersOnRemovedValueItem;
		            }
				}
	        }
	    }
		
		/// <summary>
		/// Clears FenlalioReceiptReceiptOwnersId on an owner that leaves the collection.
		/// </summary>
		private void ReceiptOwnersOnRemovedValueItem(OwnerModelValueNode childNode)
		{
	        childNode.Value.FenlalioReceiptReceiptOwnersId.Value = null;
		}
		
		/// <summary>
		/// Links an added owner to this receipt's current Id.Value.
		/// </summary>
		private void ReceiptOwnersOnAddedValueItem(OwnerModelValueNode childNode)
		{
			childNode.Value.FenlalioReceiptReceiptOwnersId.Value = Id.Value;
		}
	      
	                
	    private FenlalioReceiptRecipientModelValueNodeCollectionValueNode _receiptRecipients;
	    
	    virtual public FenlalioReceiptRecipientModelValueNodeCollectionValueNode ReceiptRecipients
	    {
	        get
	        {
	            return _receiptRecipients;
	        }
	        // Same subscription pattern as Attachments. The recipients' back-reference field is
	        // FenlalioReceiptReceiptRecipientsId.
	        protected set
	        {
				if (_receiptRecipients != value)
				{
					if (_receiptRecipients != null)
					{
						_receiptRecipients.AddedValueItem -= ReceiptRecipientsOnAddedValueItem;
						_receiptRecipients.RemovedValueItem -= ReceiptRecipientsOnRemovedValueItem;
					}
		            _receiptRecipients = value;
		            if(_receiptRecipients != null)
		            {
			            _receiptRecipients.AddedValueItem += ReceiptRecipientsOnAddedValueItem;
			            _receiptRecipients.RemovedValueItem += ReceiptRecipientsOnRemovedValueItem;
		            }
				}
	        }
	    }
		
		/// <summary>
		/// Clears FenlalioReceiptReceiptRecipientsId on a recipient that leaves the collection.
		/// </summary>
		private void ReceiptRecipientsOnRemovedValueItem(FenlalioReceiptRecipientModelValueNode childNode)
		{
	        childNode.Value.FenlalioReceiptReceiptRecipientsId.Value = null;
		}
		
		/// <summary>
		/// Links an added recipient to this receipt's current Id.Value.
		/// </summary>
		private void ReceiptRecipientsOnAddedValueItem(FenlalioReceiptRecipientModelValueNode childNode)
		{
			childNode.Value.FenlalioReceiptReceiptRecipientsId.Value = Id.Value;
		}
	      
	                
	    private StringValueNode _buyerPPI;
	    
	    virtual public StringValueNode BuyerPPI
	    {
	        get
	        {
	            return _buyerPPI;
	        }
	        protected set
	        {
	            _buyerPPI = value;
	        }
	    }
	      
	                
	    private StringValueNode _supplierPPI;
	    
	    virtual public StringValueNode SupplierPPI
	    {
	        get
	        {
	            return _supplierPPI;
	        }
	        protected set
	        {
	            _supplierPPI = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// The receipt's side is held as a typed node and copied unchanged by Clone.
	    /// </summary>
	    private MessageOriginSideValueNode _receiptSide;
	    
	    virtual public MessageOriginSideValueNode ReceiptSide
	    {
	        get
	        {
	            return _receiptSide;
	        }
	        protected set
	        {
	            _receiptSide = value;
	        }
	    }
	      
	                
	    private StringValueNode _envelopeLabel;
	    
	    virtual public StringValueNode EnvelopeLabel
	    {
	        get
	        {
	            return _envelopeLabel;
	        }
	        protected set
	        {
	            _envelopeLabel = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// Clone copies this value even when markAsNew replaces Id, so a new-marked copy shares it
	    /// with its source.
	    /// </summary>
	    private StringValueNode _uniqueIdentifier;
	    
	    virtual public StringValueNode UniqueIdentifier
	    {
	        get
	        {
	            return _uniqueIdentifier;
	        }
	        protected set
	        {
	            _uniqueIdentifier = value;
	        }
	    }
	      
	                
	    /// <summary>
	    /// Plain Int64 node that Clone copies as-is. Unlike the collection back-references, no
	    /// handler in this class sets it.
	    /// </summary>
	    private Int64ValueNode _fenlalioPackageReceiptId;
	    
	    virtual public Int64ValueNode FenlalioPackageReceiptId
	    {
	        get
	        {
	            return _fenlalioPackageReceiptId;
	        }
	        protected set
	        {
	            _fenlalioPackageReceiptId = value;
	        }
	    }
	      
	    public override bool IsDirty
	    {
	        get
	        {
	            // True when the base reports dirty or any node declared here does, with each
	            // collection node counted as a whole. The || chain stops at the first dirty
	            // operand, so if only _createdDate is dirty, none of the later nodes are read.
	            // Every field must be non-null here; the constructor ensures this unless a
	            // subclass later stores null through a setter.
	            return base.IsDirty ||  _createdDate.IsDirty ||  _companyThatExecute.IsDirty ||  _companyLegalNameThatExecute.IsDirty ||  _companyThatExecuteVAT.IsDirty ||  _destinationCompanyCode.IsDirty ||  _destinationCompanyLegalName.IsDirty ||  _destinationCompanyVAT.IsDirty ||  _userThatExecute.IsDirty ||  _userThatExecuteName.IsDirty ||  _numberOfAttachements.IsDirty ||  _procedureReference.IsDirty ||  _procedureUniqueIdentifier.IsDirty ||  _buyerCompany.IsDirty ||  _buyerCompanyThatExecute.IsDirty ||  _buyerCompanyThatExecuteVAT.IsDirty ||  _buyerCountry.IsDirty ||  _providerName.IsDirty ||  _generatedTime.IsDirty ||  _timeStampToken.IsDirty ||  _hashData.IsDirty ||  _receiptEvent.IsDirty ||  _scope.IsDirty ||  _documentType.IsDirty ||  _isSigned.IsDirty ||  _hidden.IsDirty ||  _pPI.IsDirty ||  _documentReference.IsDirty ||  _documentDescription.IsDirty ||  _lotsRepliedTo.IsDirty ||  _submissionType.IsDirty ||  _messageType.IsDirty ||  _attachments.IsDirty ||  _documents.IsDirty ||  _receiptOwners.IsDirty ||  _receiptRecipients.IsDirty ||  _buyerPPI.IsDirty ||  _supplierPPI.IsDirty ||  _receiptSide.IsDirty ||  _envelopeLabel.IsDirty ||  _uniqueIdentifier.IsDirty ||  _fenlalioPackageReceiptId.IsDirty;
	        }
	    }
	    
	
	    /// <summary>
	    /// Creates each node, assigns it through its property, then registers it with AddChildNode,
	    /// in declaration order. Assigning the four collection nodes through their setters is what
	    /// attaches the add and remove handlers, so items added to a freshly built model are linked
	    /// from the start.
	    /// </summary>
	    public FenlalioReceiptModelGenerated()
		{
			
	        CreatedDate = new DateTimeValueNode();
	        AddChildNode(CreatedDate);
	
	        CompanyThatExecute = new StringValueNode();
	        AddChildNode(CompanyThatExecute);
	
	        CompanyLegalNameThatExecute = new StringValueNode();
	        AddChildNode(CompanyLegalNameThatExecute);
	
	        CompanyThatExecuteVAT = new StringValueNode();
	        AddChildNode(CompanyThatExecuteVAT);
	
	        DestinationCompanyCode = new StringValueNode();
	        AddChildNode(DestinationCompanyCode);
	
	        DestinationCompanyLegalName = new StringValueNode();
	        AddChildNode(DestinationCompanyLegalName);
	
	        DestinationCompanyVAT = new StringValueNode();
	        AddChildNode(DestinationCompanyVAT);
	
	        UserThatExecute = new StringValueNode();
	        AddChildNode(UserThatExecute);
	
	        UserThatExecuteName = new StringValueNode();
	        AddChildNode(UserThatExecuteName);
	
	        NumberOfAttachements = new Int32ValueNode();
	        AddChildNode(NumberOfAttachements);
	
	        ProcedureReference = new StringValueNode();
	        AddChildNode(ProcedureReference);
	
	        ProcedureUniqueIdentifier = new StringValueNode();
	        AddChildNode(ProcedureUniqueIdentifier);
	
	        BuyerCompany = new StringValueNode();
	        AddChildNode(BuyerCompany);
	
	        BuyerCompanyThatExecute = new StringValueNode();
	        AddChildNode(BuyerCompanyThatExecute);
	
	        BuyerCompanyThatExecuteVAT = new StringValueNode();
	        AddChildNode(BuyerCompanyThatExecuteVAT);
	
	        BuyerCountry = new StringValueNode();
	        AddChildNode(BuyerCountry);
	
	        ProviderName = new StringValueNode();
	        AddChildNode(ProviderName);
	
	        GeneratedTime = new DateTimeValueNode();
	        AddChildNode(GeneratedTime);
	
	        TimeStampToken = new StringValueNode();
	        AddChildNode(TimeStampToken);
	
	        HashData = new StringValueNode();
	        AddChildNode(HashData);
	
	        ReceiptEvent = new ReceiptEventValueNode();
	        AddChildNode(ReceiptEvent);
	
	        Scope = new ScopeValueNode();
	        AddChildNode(Scope);
	
	        DocumentType = new DocumentTypeValueNode();
	        AddChildNode(DocumentType);
	
	        IsSigned = new IsSignedValueNode();
	        AddChildNode(IsSigned);
	
	        Hidden = new BooleanValueNode();
	        AddChildNode(Hidden);
	
	        PPI = new StringValueNode();
	        AddChildNode(PPI);
	
	        DocumentReference = new StringValueNode();
	        AddChildNode(DocumentReference);
	
	        DocumentDescription = new StringValueNode();
	        AddChildNode(DocumentDescription);
	
	        LotsRepliedTo = new StringValueNode();
	        AddChildNode(LotsRepliedTo);
	
	        SubmissionType = new SubmissionTypeValueNode();
	        AddChildNode(SubmissionType);
	
	        MessageType = new MessageTypeValueNode();
	        AddChildNode(MessageType);
	
	        Attachments = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
	        AddChildNode(Attachments);
	
	        Documents = new DocumentModelValueNodeCollectionValueNode();
	        AddChildNode(Documents);
	
	        ReceiptOwners = new OwnerModelValueNodeCollectionValueNode();
	        AddChildNode(ReceiptOwners);
	
	        ReceiptRecipients = new FenlalioReceiptRecipientModelValueNodeCollectionValueNode();
	        AddChildNode(ReceiptRecipients);
	
	        BuyerPPI = new StringValueNode();
	        AddChildNode(BuyerPPI);
	
	        SupplierPPI = new StringValueNode();
	        AddChildNode(SupplierPPI);
	
	        ReceiptSide = new MessageOriginSideValueNode();
	        AddChildNode(ReceiptSide);
	
	        EnvelopeLabel = new StringValueNode();
	        AddChildNode(EnvelopeLabel);
	
	        UniqueIdentifier = new StringValueNode();
	        AddChildNode(UniqueIdentifier);
	
	        FenlalioPackageReceiptId = new Int64ValueNode();
	        AddChildNode(FenlalioPackageReceiptId);
	
	        // Set only after every node exists, so the validator is given a fully built model.
	        Validator = new FenlalioReceiptModelValidator();
		}
		

		/// <summary>
		/// Copy that keeps the source's Id and marks neither the copy nor its items new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Builds a FenlalioReceiptModel holding the same values. When markAsNew is true, the copy
		/// and all cloned child items are marked as new, and the copy gets a fresh random Id.
		/// </summary>
		public virtual FenlalioReceiptModel Clone(bool markAsNew)
		{
	        // Creating the concrete type runs its constructor first, so the clone has its own
	        // nodes and subscribed collection handlers before any value is copied into it.
	        var clone = new FenlalioReceiptModel();
	
	        // Values move into the clone's own nodes one by one; no node object is shared between
	        // source and copy.
	        clone.CreatedDate.Value = this.CreatedDate.Value;
	        clone.CompanyThatExecute.Value = this.CompanyThatExecute.Value;
	        clone.CompanyLegalNameThatExecute.Value = this.CompanyLegalNameThatExecute.Value;
	        clone.CompanyThatExecuteVAT.Value = this.CompanyThatExecuteVAT.Value;
	        clone.DestinationCompanyCode.Value = this.DestinationCompanyCode.Value;
	        clone.DestinationCompanyLegalName.Value = this.DestinationCompanyLegalName.Value;
	        clone.DestinationCompanyVAT.Value = this.DestinationCompanyVAT.Value;
	        clone.UserThatExecute.Value = this.UserThatExecute.Value;
	        clone.UserThatExecuteName.Value = this.UserThatExecuteName.Value;
	        clone.NumberOfAttachements.Value = this.NumberOfAttachements.Value;
	        clone.ProcedureReference.Value = this.ProcedureReference.Value;
	        clone.ProcedureUniqueIdentifier.Value = this.ProcedureUniqueIdentifier.Value;
	        clone.BuyerCompany.Value = this.BuyerCompany.Value;
	        clone.BuyerCompanyThatExecute.Value = this.BuyerCompanyThatExecute.Value;
	        clone.BuyerCompanyThatExecuteVAT.Value = this.BuyerCompanyThatExecuteVAT.Value;
	        clone.BuyerCountry.Value = this.BuyerCountry.Value;
	        clone.ProviderName.Value = this.ProviderName.Value;
	        clone.GeneratedTime.Value = this.GeneratedTime.Value;
	        clone.TimeStampToken.Value = this.TimeStampToken.Value;
	        clone.HashData.Value = this.HashData.Value;
	        clone.ReceiptEvent.Value = this.ReceiptEvent.Value;
	        clone.Scope.Value = this.Scope.Value;
	        clone.DocumentType.Value = this.DocumentType.Value;
	        clone.IsSigned.Value = this.IsSigned.Value;
	        clone.Hidden.Value = this.Hidden.Value;
	        clone.PPI.Value = this.PPI.Value;
	        clone.DocumentReference.Value = this.DocumentReference.Value;
	        clone.DocumentDescription.Value = this.DocumentDescription.Value;
	        clone.LotsRepliedTo.Value = this.LotsRepliedTo.Value;
	        clone.SubmissionType.Value = this.SubmissionType.Value;
	        clone.MessageType.Value = this.MessageType.Value;
	        // A collection is rebuilt only when the source has a value holding at least one item.
	        // An empty or unset source collection leaves the clone's collection as its constructor
	        // made it, not replaced by an empty NodeBase.
	        if(Attachments.HasValue && Attachments.Value.ChildNodesCount > 0)
	        {
		        // A new NodeBase is installed so that the source and the clone never share one
		        // item list.
		        clone.Attachments.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
	            foreach (var attachementitem in Attachments.Value)
	            {
					// Each item model is cloned with the same markAsNew flag and wrapped in a new
					// value node. A new-marked receipt therefore also gets new-marked attachments.
					clone.Attachments.Value.AddChildNode(new FenlalioReceiptAttachmentModelValueNode(attachementitem.Value.Clone(markAsNew)));
	            }
	        }
	        // Documents are rebuilt by the same rule: only a non-empty source collection is
	        // copied, item by item with the same flag.
	        if(Documents.HasValue && Documents.Value.ChildNodesCount > 0)
	        {
		        clone.Documents.Value = new NodeBase<DocumentModelValueNode>();
	            foreach (var documentsitem in Documents.Value)
	            {
					clone.Documents.Value.AddChildNode(new DocumentModelValueNode(documentsitem.Value.Clone(markAsNew)));
	            }
	        }
	        // Owners follow the same rebuild rule as attachments and documents.
	        if(ReceiptOwners.HasValue && ReceiptOwners.Value.ChildNodesCount > 0)
	        {
		        clone.ReceiptOwners.Value = new NodeBase<OwnerModelValueNode>();
	            foreach (var receiptownersitem in ReceiptOwners.Value)
	            {
					clone.ReceiptOwners.Value.AddChildNode(new OwnerModelValueNode(receiptownersitem.Value.Clone(markAsNew)));
	            }
	        }
	        // Recipients follow the same rebuild rule; their back-references are fixed at the end
	        // with the others.
	        if(ReceiptRecipients.HasValue && ReceiptRecipients.Value.ChildNodesCount > 0)
	        {
		        clone.ReceiptRecipients.Value = new NodeBase<FenlalioReceiptRecipientModelValueNode>();
	            foreach (var receiptrecipientsitem in ReceiptRecipients.Value)
	            {
					clone.ReceiptRecipients.Value.AddChildNode(new FenlalioReceiptRecipientModelValueNode(receiptrecipientsitem.Value.Clone(markAsNew)));
	            }
	        }
	        // The remaining scalar values are copied after the collections; their order does not
	        // matter because none of them feeds the item links.
	        clone.BuyerPPI.Value = this.BuyerPPI.Value;
	        clone.SupplierPPI.Value = this.SupplierPPI.Value;
	        clone.ReceiptSide.Value = this.ReceiptSide.Value;
	        clone.EnvelopeLabel.Value = this.EnvelopeLabel.Value;
	        // Id is copied only after the collections have been filled. Items added above were
	        // therefore linked to whatever Id the fresh clone had, not to this value.
	        clone.Id.Value = this.Id.Value;
	        clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
	        clone.FenlalioPackageReceiptId.Value = this.FenlalioPackageReceiptId.Value;
	        // With markAsNew, the copied Id is discarded. For example, a source with Id 42 gives a
	        // clone with a random Id, and the loops below point every cloned item at that new
	        // value instead of 42.
	        if (markAsNew)
	        {
	            // MarkNew runs before the Id is replaced. The relinking loops that follow read the
	            // Id set on the next line.
	            clone.MarkNew();
				// This replaces the clone's Id itself rather than its Value, so later reads of
				// clone.Id.Value see the generated id.
				clone.Id = MVCEntityModelBase.GenerateRandomId();
	        }
	        // The children were linked to the clone's Id as it was when they were added, so the
	        // links are set again to its final Id.
	        if (clone.Attachments.HasValue) foreach (var item in clone.Attachments.Value) item.Value.FenlalioReceiptAttachmentsId.Value = clone.Id.Value;
	        if (clone.Documents.HasValue) foreach (var item in clone.Documents.Value) item.Value.FenlalioReceiptDocumentsId.Value = clone.Id.Value;
	        if (clone.ReceiptOwners.HasValue) foreach (var item in clone.ReceiptOwners.Value) item.Value.FenlalioReceiptReceiptOwnersId.Value = clone.Id.Value;
	        if (clone.ReceiptRecipients.HasValue) foreach (var item in clone.ReceiptRecipients.Value) item.Value.FenlalioReceiptReceiptRecipientsId.Value = clone.Id.Value;
	        // The result has its own nodes and item lists, and every item's back-reference equals
	        // its final Id.
	        return clone;
		}
		
	}
}
