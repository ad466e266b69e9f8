/*
 * Generated base for the async document model. It tracks a reference, name, finished flag, type,
 * dates, owner codes, deletion flag, message id and the generated document, each as a value node.
 * The constructor creates and registers every node and sets the validator; IsDirty reads the nodes
 * and Clone copies them. DocumentGenerated is special: its setter hooks a change handler, so
 * whichever DocumentModel sits in it carries this model's Id in DocumentAsyncDocumentGeneratedId.
 * Clone re-points that back-reference once the clone's Id is settled.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract partial class DocumentAsyncModelGenerated : MVCEntityModelBase
    {      
        #region Fields

        private StringValueNode _reference;
        private StringValueNode _name;
        private BooleanValueNode _processingFinished;
        private DocumentAsyncTypeValueNode _documentType;
        private DateTimeValueNode _generateDate;
        private DateTimeValueNode _expirationDate;
        private StringValueNode _ownerUserCode;
        private StringValueNode _documentUniqueIdentifier;
        private StringValueNode _ownerCompanyCode;
        private DocumentModelValueNode _documentGenerated;
        private BooleanValueNode _toDelete;
        private Int64ValueNode _messageAsynchronousDocumentId;
        #endregion
        
        #region Properties

        public virtual StringValueNode Reference
        {
            get
            {
                return _reference;
            }
            protected set
            {
                _reference = value;
            }
        }

        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        public virtual BooleanValueNode ProcessingFinished
        {
            get
            {
                return _processingFinished;
            }
            protected set
            {
                _processingFinished = value;
            }
        }

        public virtual DocumentAsyncTypeValueNode DocumentType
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

        public virtual DateTimeValueNode GenerateDate
        {
            get
            {
                return _generateDate;
            }
            protected set
            {
                _generateDate = value;
            }
        }

        public virtual DateTimeValueNode ExpirationDate
        {
            get
            {
                return _expirationDate;
            }
            protected set
            {
                _expirationDate = value;
            }
        }

        public virtual StringValueNode OwnerUserCode
        {
            get
            {
                return _ownerUserCode;
            }
            protected set
            {
                _ownerUserCode = value;
            }
        }

        public virtual StringValueNode DocumentUniqueIdentifier
        {
            get
            {
                return _documentUniqueIdentifier;
            }
            protected set
            {
                _documentUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode OwnerCompanyCode
        {
            get
            {
                return _ownerCompanyCode;
            }
            protected set
            {
                _ownerCompanyCode = value;
            }
        }

        /// <summary>
        /// The setter rewires the handler only when a different node is assigned; assigning the
        /// same node again does nothing.
        /// </summary>
        public virtual DocumentModelValueNode DocumentGenerated
        {
            get
            {
                return _documentGenerated;
            }
            protected set
            {
                if (_documentGenerated != value)
                {

                    // The handler is detached from the old node only if that node holds no value,
                    // and attached to the new node only if it holds none. A node that already
                    // holds a document when assigned gets no handler.
                    if (_documentGenerated != null && _documentGenerated.Value == null)
                    {
                        _documentGenerated.TypedValueChanged -= _documentGenerated_TypedValueChanged;
                    }

                    _documentGenerated = value;

                    if (_documentGenerated != null && _documentGenerated.Value == null)
                    {
                        _documentGenerated.TypedValueChanged += _documentGenerated_TypedValueChanged;
                    }

                }
            }
        }

        /// <summary>
        /// Keeps the document's back-reference in step with this model. When the node's value
        /// changes, the outgoing document's DocumentAsyncDocumentGeneratedId is cleared and the
        /// incoming one's takes this model's Id value at that moment. For example, swapping
        /// document A for B while Id is 7 leaves A at null and B at 7.
        /// </summary>
        void _documentGenerated_TypedValueChanged(ValueNodeValueChangedEventArguments<DocumentModel, INode> args)
        {
            // Either side may be null, as when a document is first set or removed, so each is
            // updated only when present.
            if (args.OldValue != null)
            {
                args.OldValue.DocumentAsyncDocumentGeneratedId.Value = null;
            }
            if (args.NewValue != null)
            {
                args.NewValue.DocumentAsyncDocumentGeneratedId.Value = Id.Value;
            }
        }

        public virtual BooleanValueNode ToDelete
        {
            get
            {
                return _toDelete;
            }
            protected set
            {
                _toDelete = value;
            }
        }

        public virtual Int64ValueNode MessageAsynchronousDocumentId
        {
            get
            {
                return _messageAsynchronousDocumentId;
            }
            protected set
            {
                _messageAsynchronousDocumentId = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                bool isDirty = base.IsDirty; 
                // True if the base or any of the twelve nodes is dirty. Every field must be
                // non-null, which the constructor ensures, or this throws.
                return isDirty || _reference.IsDirty || _name.IsDirty || _processingFinished.IsDirty || _documentType.IsDirty || _generateDate.IsDirty || _expirationDate.IsDirty || _ownerUserCode.IsDirty || _documentUniqueIdentifier.IsDirty || _ownerCompanyCode.IsDirty || _documentGenerated.IsDirty || _toDelete.IsDirty || _messageAsynchronousDocumentId.IsDirty;
            }
        }
        #endregion

        public DocumentAsyncModelGenerated() : base()
        {
                Reference = new StringValueNode();
                AddChildNode(Reference);
                Name = new StringValueNode();
                AddChildNode(Name);
                ProcessingFinished = new BooleanValueNode();
                AddChildNode(ProcessingFinished);
                DocumentType = new DocumentAsyncTypeValueNode();
                AddChildNode(DocumentType);
                GenerateDate = new DateTimeValueNode();
                AddChildNode(GenerateDate);
                ExpirationDate = new DateTimeValueNode();
                AddChildNode(ExpirationDate);
                OwnerUserCode = new StringValueNode();
                AddChildNode(OwnerUserCode);
                DocumentUniqueIdentifier = new StringValueNode();
                AddChildNode(DocumentUniqueIdentifier);
                OwnerCompanyCode = new StringValueNode();
                AddChildNode(OwnerCompanyCode);
                // Assigned through the setter, so the change handler is attached here when the new
                // node starts without a value.
                DocumentGenerated = new DocumentModelValueNode();
                AddChildNode(DocumentGenerated);
                ToDelete = new BooleanValueNode();
                AddChildNode(ToDelete);
                MessageAsynchronousDocumentId = new Int64ValueNode();
                AddChildNode(MessageAsynchronousDocumentId);
            Validator = new DocumentAsyncModelValidator();
        }

        public override object Clone()
        {              
            return Clone(false);         
        }

        /// <summary>
        /// Builds a new concrete model with its own nodes and copies each value. The generated
        /// document is itself cloned with the same markAsNew flag rather than assigned, while the
        /// other values are assigned as they are.
        /// </summary>
        public virtual DocumentAsyncModel Clone(bool markAsNew)
        {  
            DocumentAsyncModel clone = new DocumentAsyncModel();
                clone.Reference.Value = Reference.Value;
                clone.Name.Value = Name.Value;
                clone.ProcessingFinished.Value = ProcessingFinished.Value;
                clone.DocumentType.Value = DocumentType.Value;
                clone.GenerateDate.Value = GenerateDate.Value;
                clone.ExpirationDate.Value = ExpirationDate.Value;
                clone.OwnerUserCode.Value = OwnerUserCode.Value;
                clone.DocumentUniqueIdentifier.Value = DocumentUniqueIdentifier.Value;
                clone.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
                // Setting this value fires the clone's handler, so the copied document's
                // back-reference takes the clone's Id at that moment, before the Id is copied; it is
                // set again below once the final Id is known.
                clone.DocumentGenerated.Value = DocumentGenerated.HasValue ? DocumentGenerated.Value.Clone(markAsNew) : null;
                clone.ToDelete.Value = ToDelete.Value;
                clone.Id.Value = Id.Value;
                clone.MessageAsynchronousDocumentId.Value = MessageAsynchronousDocumentId.Value;          
            // With markAsNew, the clone is marked new and given a fresh Id node from
            // GenerateRandomId, so it no longer shares the source's Id; Clone() passes false and
            // keeps the copied Id.
            if (markAsNew)
            {               
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            // With markAsNew, the Id node is swapped after the document was set, and that swap
            // does not fire the document handler. For example, a source with Id 5 cloned as new
            // ends with its cloned document pointing at the random Id, not at 5.
            if (clone.DocumentGenerated.HasValue)
            {
                clone.DocumentGenerated.Value.DocumentAsyncDocumentGeneratedId.Value = clone.Id.Value;
            }

            return clone;
        }
    }
}
