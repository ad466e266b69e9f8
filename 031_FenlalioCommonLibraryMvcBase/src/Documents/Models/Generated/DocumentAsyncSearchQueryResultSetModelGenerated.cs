/*
 * Holds one asynchronous document search result as typed value nodes: reference, name, document
 * type, finished flag, identifiers, a message value and three dates. The constructor creates all
 * eleven nodes, registers each one with AddChildNode, and installs the concrete validator. IsDirty
 * combines the base flag with the flag of every node. Outside code reads the nodes through the
 * properties, and only subclasses can replace them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty dereferences the backing fields directly, so all eleven must stay non-null after
        /// construction.
        /// </summary>
        private StringValueNode _reference;

        public virtual StringValueNode Reference
        {
            get { return _reference; }
            protected set { _reference = value; }
        }
        
        private StringValueNode _name;

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
        
        /// <summary>
        /// The enum node whose == and != operators compare its value with a member name or number
        /// given as a string.
        /// </summary>
        private DocumentAsyncTypeValueNode _documentType;

        public virtual DocumentAsyncTypeValueNode DocumentType
        {
            get { return _documentType; }
            protected set { _documentType = value; }
        }
        
        private BooleanValueNode _processingFinished;

        public virtual BooleanValueNode ProcessingFinished
        {
            get { return _processingFinished; }
            protected set { _processingFinished = value; }
        }
        
        /// <summary>
        /// Id, DocumentId and MessageAsynchronousDocument are separate Int64 nodes, and nothing
        /// here links them or checks them against each other.
        /// </summary>
        private Int64ValueNode _id;

        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        
        private StringValueNode _documentUniqueIdentifier;

        public virtual StringValueNode DocumentUniqueIdentifier
        {
            get { return _documentUniqueIdentifier; }
            protected set { _documentUniqueIdentifier = value; }
        }
        
        private Int64ValueNode _documentId;

        public virtual Int64ValueNode DocumentId
        {
            get { return _documentId; }
            protected set { _documentId = value; }
        }
        
        private Int64ValueNode _messageAsynchronousDocument;

        public virtual Int64ValueNode MessageAsynchronousDocument
        {
            get { return _messageAsynchronousDocument; }
            protected set { _messageAsynchronousDocument = value; }
        }
        
        /// <summary>
        /// The three dates are independent. Neither this model nor its validator's OnValidate
        /// enforces any order between the generate, expiration and version dates.
        /// </summary>
        private DateTimeValueNode _generateDate;

        public virtual DateTimeValueNode GenerateDate
        {
            get { return _generateDate; }
            protected set { _generateDate = value; }
        }
        
        private DateTimeValueNode _expirationDate;

        public virtual DateTimeValueNode ExpirationDate
        {
            get { return _expirationDate; }
            protected set { _expirationDate = value; }
        }
        
        private DateTimeValueNode _versionDate;

        public virtual DateTimeValueNode VersionDate
        {
            get { return _versionDate; }
            protected set { _versionDate = value; }
        }

        /// <summary>
        /// True when the base or any of the eleven child nodes is dirty, stopping at the first
        /// dirty one. It reads the fields rather than the virtual properties, so overriding a
        /// getter does not change the result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _reference.IsDirty ||
                       _name.IsDirty ||
                       _documentType.IsDirty ||
                       _processingFinished.IsDirty ||
                       _id.IsDirty ||
                       _documentUniqueIdentifier.IsDirty ||
                       _documentId.IsDirty ||
                       _messageAsynchronousDocument.IsDirty ||
                       _generateDate.IsDirty ||
                       _expirationDate.IsDirty ||
                       _versionDate.IsDirty;
            }
        }
        
        
        /// <summary>
        /// Each node is set through its property and then added as a child, so the registered child
        /// is the same instance that IsDirty reads.
        /// </summary>
        public DocumentAsyncSearchQueryResultSetModelGenerated()
        {
            Reference = new StringValueNode();
            this.AddChildNode(Reference);
            
            Name = new StringValueNode();
            this.AddChildNode(Name);
            
            DocumentType = new DocumentAsyncTypeValueNode();
            this.AddChildNode(DocumentType);
            
            ProcessingFinished = new BooleanValueNode();
            this.AddChildNode(ProcessingFinished);
            
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            
            DocumentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DocumentUniqueIdentifier);
            
            DocumentId = new Int64ValueNode();
            this.AddChildNode(DocumentId);
            
            MessageAsynchronousDocument = new Int64ValueNode();
            this.AddChildNode(MessageAsynchronousDocument);
            
            GenerateDate = new DateTimeValueNode();
            this.AddChildNode(GenerateDate);
            
            ExpirationDate = new DateTimeValueNode();
            this.AddChildNode(ExpirationDate);
            
            VersionDate = new DateTimeValueNode();
            this.AddChildNode(VersionDate);
            

            // Installed last. Its inherited OnValidate returns true for any result model.
            Validator = new DocumentAsyncSearchQueryResultSetModelValidator();
        }
    }
}
