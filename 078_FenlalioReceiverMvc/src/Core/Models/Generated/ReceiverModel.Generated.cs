/*
 * Defines the generated receipt model as a tree of value nodes. It has twenty typed child nodes,
 * each created and registered as a child in the constructor and exposed through a virtual property
 * with a protected setter. The model reports itself dirty when it or any of those children has
 * changed. It can copy itself into a new ReceiverReceiptModel, either keeping its id or as a new
 * entity with a fresh id, and the copy deep-copies its document list. The constructor attaches a
 * validator base that accepts every model, and thin value-node and collection bases let the model
 * be held inside other trees.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Mvc.Documents.Models;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    #region ReceiverReceiptModel
    /// <summary>
    /// Model ReceiverReceiptModel.
    /// </summary>
    [Serializable]
    public abstract class ReceiverReceiptModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Backing fields for the child nodes. The constructor assigns each one and IsDirty
        /// dereferences all of them, so none may be null after construction. A new field is handled
        /// like the others only when it is added in three places: the constructor (create it and
        /// call AddChildNode), the IsDirty chain, and Clone(bool).
        /// </summary>
        private StringValueNode _reference;
        private DateTimeValueNode _createdDate;
        private StringValueNode _companyThatExecute;
        private StringValueNode _userThatExecute;
        private FenlalioReceiverDocumentModelValueNodeCollectionValueNode _documents;
        private Int32ValueNode _numberOfAttachements;
        private StringValueNode _procedureReference;
        private StringValueNode _buyerCompany;
        private StringValueNode _buyerCountry;
        private StringValueNode _providerName;
        private DateTimeValueNode _generatedTimeField;
        private StringValueNode _timeStampResponseField;
        private StringValueNode _hashData;
        private ReceiptEventValueNode _receiptEvent;
        private ScopeValueNode _scope;
        private DocumentTypeValueNode _documentType;
        private IsSignedValueNode _isSigned;
        private BooleanValueNode _hidden;
        private StringValueNode _documentReference;
        private StringValueNode _documentDescription;
        /// <summary>
        /// Property Reference
        /// </summary>
        public virtual StringValueNode Reference
        {
            get { return this._reference; }
            // The setter only assigns the field, and this pattern repeats for every property. A
            // node set here after construction replaces what IsDirty and Clone read, but this code
            // does not remove the node the constructor registered through AddChildNode.
            protected set { this._reference = value; }
        }
        /// <summary>
        /// Property CreatedDate
        /// </summary>
        public virtual DateTimeValueNode CreatedDate
        {
            get { return this._createdDate; }
            protected set { this._createdDate = value; }
        }
        /// <summary>
        /// Property CompanyThatExecute
        /// </summary>
        public virtual StringValueNode CompanyThatExecute
        {
            get { return this._companyThatExecute; }
            protected set { this._companyThatExecute = value; }
        }
        /// <summary>
        /// Property UserThatExecute
        /// </summary>
        public virtual StringValueNode UserThatExecute
        {
            get { return this._userThatExecute; }
            protected set { this._userThatExecute = value; }
        }
        /// <summary>
        /// Property Documents
        /// </summary>
        public virtual FenlalioReceiverDocumentModelValueNodeCollectionValueNode Documents
        {
            get { return this._documents; }
            protected set { this._documents = value; }
        }
        /// <summary>
        /// Property NumberOfAttachements
        /// </summary>
        public virtual Int32ValueNode NumberOfAttachements
        {
            get { return this._numberOfAttachements; }
            protected set { this._numberOfAttachements = value; }
        }
        /// <summary>
        /// Property ProcedureReference
        /// </summary>
        public virtual StringValueNode ProcedureReference
        {
            get { return this._procedureReference; }
            protected set { this._procedureReference = value; }
        }
        /// <summary>
        /// Property BuyerCompany
        /// </summary>
        public virtual StringValueNode BuyerCompany
        {
            get { return this._buyerCompany; }
            protected set { this._buyerCompany = value; }
        }
        /// <summary>
        /// Property BuyerCountry
        /// </summary>
        public virtual StringValueNode BuyerCountry
        {
            get { return this._buyerCountry; }
            protected set { this._buyerCountry = value; }
        }
        /// <summary>
        /// Property ProviderName
        /// </summary>
        public virtual StringValueNode ProviderName
        {
            get { return this._providerName; }
            protected set { this._providerName = value; }
        }
        /// <summary>
        /// Property GeneratedTimeField
        /// </summary>
        public virtual DateTimeValueNode GeneratedTimeField
        {
            get { return this._generatedTimeField; }
            protected set { this._generatedTimeField = value; }
        }
        /// <summary>
        /// Property TimeStampResponseField
        /// </summary>
        public virtual StringValueNode TimeStampResponseField
        {
            get { return this._timeStampResponseField; }
            protected set { this._timeStampResponseField = value; }
        }
        /// <summary>
        /// Property HashData
        /// </summary>
        public virtual StringValueNode HashData
        {
            get { return this._hashData; }
            protected set { this._hashData = value; }
        }
        /// <summary>
        /// Property ReceiptEvent
        /// </summary>
        public virtual ReceiptEventValueNode ReceiptEvent
        {
            get { return this._receiptEvent; }
            protected set { this._receiptEvent = value; }
        }
        /// <summary>
        /// Property Scope
        /// </summary>
        public virtual ScopeValueNode Scope
        {
            get { return this._scope; }
            protected set { this._scope = value; }
        }
        /// <summary>
        /// Property DocumentType
        /// </summary>
        public virtual DocumentTypeValueNode DocumentType
        {
            get { return this._documentType; }
            protected set { this._documentType = value; }
        }
        /// <summary>
        /// Property IsSigned
        /// </summary>
        public virtual IsSignedValueNode IsSigned
        {
            get { return this._isSigned; }
            protected set { this._isSigned = value; }
        }
        /// <summary>
        /// Property Hidden
        /// </summary>
        public virtual BooleanValueNode Hidden
        {
            get { return this._hidden; }
            protected set { this._hidden = value; }
        }
        /// <summary>
        /// Property DocumentReference
        /// </summary>
        public virtual StringValueNode DocumentReference
        {
            get { return this._documentReference; }
            protected set { this._documentReference = value; }
        }
        /// <summary>
        /// Property DocumentDescription
        /// </summary>
        public virtual StringValueNode DocumentDescription
        {
            get { return this._documentDescription; }
            protected set { this._documentDescription = value; }
        }
        /// <summary>
        /// Returns true if node has changed
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits from left to right, so it returns true at the first
                // changed part: base state first, then each child in declaration order. It is
                // false only when the base and all twenty children report clean, and a null child
                // throws NullReferenceException here.
                return base.IsDirty || this._reference.IsDirty || this._createdDate.IsDirty || this._companyThatExecute.IsDirty || this._userThatExecute.IsDirty || this._documents.IsDirty || this._numberOfAttachements.IsDirty || this._procedureReference.IsDirty || this._buyerCompany.IsDirty || this._buyerCountry.IsDirty || this._providerName.IsDirty || this._generatedTimeField.IsDirty || this._timeStampResponseField.IsDirty || this._hashData.IsDirty || this._receiptEvent.IsDirty || this._scope.IsDirty || this._documentType.IsDirty || this._isSigned.IsDirty || this._hidden.IsDirty || this._documentReference.IsDirty || this._documentDescription.IsDirty;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the generated ReceiverReceiptModel class.
        /// </summary>
        public ReceiverReceiptModelGenerated()
        {
            // Each node is created and then registered with AddChildNode, so the model and its
            // children form one tree. The assignments go through the virtual properties, so a
            // derived override of a setter also runs here, before the derived constructor body.
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            this.CreatedDate = new DateTimeValueNode();
            this.AddChildNode(this.CreatedDate);
            this.CompanyThatExecute = new StringValueNode();
            this.AddChildNode(this.CompanyThatExecute);
            this.UserThatExecute = new StringValueNode();
            this.AddChildNode(this.UserThatExecute);
            // Documents starts as a fresh collection node, and Clone fills the clone's copy only
            // when this one holds at least one document.
            this.Documents = new FenlalioReceiverDocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Documents);
            this.NumberOfAttachements = new Int32ValueNode();
            this.AddChildNode(this.NumberOfAttachements);
            this.ProcedureReference = new StringValueNode();
            this.AddChildNode(this.ProcedureReference);
            this.BuyerCompany = new StringValueNode();
            this.AddChildNode(this.BuyerCompany);
            this.BuyerCountry = new StringValueNode();
            this.AddChildNode(this.BuyerCountry);
            this.ProviderName = new StringValueNode();
            this.AddChildNode(this.ProviderName);
            this.GeneratedTimeField = new DateTimeValueNode();
            this.AddChildNode(this.GeneratedTimeField);
            this.TimeStampResponseField = new StringValueNode();
            this.AddChildNode(this.TimeStampResponseField);
            this.HashData = new StringValueNode();
            this.AddChildNode(this.HashData);
            this.ReceiptEvent = new ReceiptEventValueNode();
            this.AddChildNode(this.ReceiptEvent);
            this.Scope = new ScopeValueNode();
            this.AddChildNode(this.Scope);
            this.DocumentType = new DocumentTypeValueNode();
            this.AddChildNode(this.DocumentType);
            this.IsSigned = new IsSignedValueNode();
            this.AddChildNode(this.IsSigned);
            this.Hidden = new BooleanValueNode();
            this.AddChildNode(this.Hidden);
            this.DocumentReference = new StringValueNode();
            this.AddChildNode(this.DocumentReference);
            this.DocumentDescription = new StringValueNode();
            this.AddChildNode(this.DocumentDescription);
            // Attaches the concrete ReceiverReceiptModelValidator, whose OnValidate reports every
            // model as valid.
            this.Validator = new ReceiverReceiptModelValidator();
        }
        /// <summary>
        /// Clones node.
        /// </summary>
        public override object Clone()
        {
            // The plain Clone is Clone(false), returned as object for the base override, so it
            // keeps the id and does not mark the copy as new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Clones node and sets a new id.
        /// </summary>
        public virtual ReceiverReceiptModel Clone(bool markAsNew)
        {
            // Building the copy through the ReceiverReceiptModel constructor gives it its own
            // child nodes. The assignments below therefore copy values into those nodes instead of
            // sharing this model's nodes.
            ReceiverReceiptModel clone = new ReceiverReceiptModel();
            clone.Reference.Value = Reference.Value;
            clone.CreatedDate.Value = CreatedDate.Value;
            clone.CompanyThatExecute.Value = CompanyThatExecute.Value;
            clone.UserThatExecute.Value = UserThatExecute.Value;
            // Documents is copied only when it has a value and at least one child; otherwise the
            // clone keeps the node made by its constructor. For example, a receipt holding two
            // documents yields a new collection with two new wrappers, each around that document's
            // Clone(markAsNew).
            if (this.Documents.HasValue && this.Documents.Value.ChildNodesCount > 0)
            {
                clone.Documents.Value = new NodeBase<FenlalioReceiverDocumentModelValueNode>();
                
                foreach(FenlalioReceiverDocumentModelValueNode node in this.Documents.Value)
                {
                    // Each document model is cloned with the same markAsNew flag and wrapped in a
                    // new value node, so the clone's list shares no nodes with this one.
                    clone.Documents.Value.AddChildNode(new FenlalioReceiverDocumentModelValueNode(node.Value.Clone(markAsNew)));
                }
            }
            clone.NumberOfAttachements.Value = NumberOfAttachements.Value;
            clone.ProcedureReference.Value = ProcedureReference.Value;
            clone.BuyerCompany.Value = BuyerCompany.Value;
            clone.BuyerCountry.Value = BuyerCountry.Value;
            clone.ProviderName.Value = ProviderName.Value;
            clone.GeneratedTimeField.Value = GeneratedTimeField.Value;
            clone.TimeStampResponseField.Value = TimeStampResponseField.Value;
            clone.HashData.Value = HashData.Value;
            clone.ReceiptEvent.Value = ReceiptEvent.Value;
            clone.Scope.Value = Scope.Value;
            clone.DocumentType.Value = DocumentType.Value;
            clone.IsSigned.Value = IsSigned.Value;
            clone.Hidden.Value = Hidden.Value;
            clone.DocumentReference.Value = DocumentReference.Value;
            clone.DocumentDescription.Value = DocumentDescription.Value;
            // The id value is copied first so that a plain clone keeps the same identity; with
            // markAsNew it is overwritten just below.
            clone.Id.Value = this.Id.Value;
            if(markAsNew)
            {
                // For a new entity, MarkNew runs and then the whole Id node is replaced by
                // GenerateRandomId, so the clone and its source end up with different ids.
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
    }
    #endregion
    
    #region ReceiverReceiptModelValidator
    /// <summary>
    /// Model validator ReceiverReceiptModelValidator<ReceiverReceiptModel>.
    /// </summary>
    [Serializable]
    public abstract class ReceiverReceiptModelValidatorGenerated : NodeValidator<ReceiverReceiptModel>
    {
        /// <summary>
        /// Validates the specified node<ReceiverReceiptModel>.
        /// </summary>
        /// <param name="node">Node<ReceiverReceiptModel> to be validated.</param>
        protected override bool OnValidate(ReceiverReceiptModel node)
        {
            // No rule is checked here, so every ReceiverReceiptModel passed in is reported valid.
            bool isValid = true;
            return isValid;
        }
    }
    #endregion
    
    #region ReceiverReceiptModelValueNode
    /// <summary>
    /// ValueNode ReceiverReceiptModelValueNode based on ReceiverReceiptModel.
    /// </summary>
    [Serializable]
    public abstract class ReceiverReceiptModelValueNodeGenerated : MVCEntityModelValueNodeBase<ReceiverReceiptModel>
    {
        /// <summary>
        /// Both constructors only forward to the base; the second hands an existing model to the
        /// base constructor as this node's value.
        /// </summary>
        public ReceiverReceiptModelValueNodeGenerated() : base()
        {
        }
        
        public ReceiverReceiptModelValueNodeGenerated(ReceiverReceiptModel value) : base(value)
        {
        }
    }
    #endregion
    
    #region ReceiverReceiptModelCollection
    /// <summary>
    /// ModelCollection ReceiverReceiptModelCollection of parent ReceiverReceiptModel.
    /// </summary>
    [Serializable]
    public abstract class ReceiverReceiptModelCollectionGenerated : NodeBase<ReceiverReceiptModel>
    {
    }
    #endregion
    
    #region ReceiverReceiptModelValueNodeCollectionValueNode
    /// <summary>
    /// ValueNodeCollectionValueNode ReceiverReceiptModelValueNodeCollectionValueNode of parent ReceiverReceiptModelValueNode.
    /// </summary>
    [Serializable]
    public abstract class ReceiverReceiptModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ReceiverReceiptModelValueNode, ReceiverReceiptModel>
    {
    }
    #endregion
}
