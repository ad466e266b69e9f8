/*
 * Represents one row of a buyer receipt search result as seven child value nodes: an identifier,
 * document type, description, creation date, reference, receipt event type and a 64-bit receipt
 * id. The constructor creates each node, registers it with AddChildNode and then installs the
 * concrete validator. IsDirty folds the model's own flag together with every child's flag. The
 * properties are virtual but have protected setters, so outside code changes the values inside the
 * nodes rather than swapping the nodes themselves.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
                    

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class BuyerReceiptSearchQueryResultSetModelGenerated : 
        MVCModelBase
    {
        #region [ Children ]
    
        /// <summary>
        /// The constructor fills every one of these fields. IsDirty dereferences all of them with
        /// no null check, so none may be null afterwards.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        private DocumentTypeValueNode _documentType;
        private StringValueNode _documentDescription;
        private DateTimeValueNode _createdDate;
        private StringValueNode _documentReference;
        private ReceiptEventValueNode _eventType;
        private Int64ValueNode _receiptId;

        /// <summary>
        /// As with the other six properties, the setter only stores the field; a replacement node
        /// is not passed to AddChildNode here.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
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

        public virtual DocumentTypeValueNode DocumentType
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

        public virtual StringValueNode DocumentDescription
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

        public virtual DateTimeValueNode CreatedDate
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

        public virtual StringValueNode DocumentReference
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

        public virtual ReceiptEventValueNode EventType
        {
            get
            {
                return _eventType;
            }
            protected set
            {
                _eventType = value;
            }
        }

        /// <summary>
        /// Holds the receipt id in an Int64 node, so ids beyond the 32-bit range fit without
        /// overflow.
        /// </summary>
        public virtual Int64ValueNode ReceiptId
        {
            get
            {
                return _receiptId;
            }
            protected set
            {
                _receiptId = value;
            }
        }
        #endregion

        #region [ IsDirty ]
        /// <summary>
        /// The check short-circuits, testing the base flag first and then the children in
        /// declaration order. For example, if only CreatedDate has changed, the base,
        /// UniqueIdentifier, DocumentType and DocumentDescription each read false, CreatedDate
        /// reads true, and DocumentReference, EventType and ReceiptId are never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return         
                base.IsDirty ||
        _uniqueIdentifier.IsDirty ||
        _documentType.IsDirty ||
        _documentDescription.IsDirty ||
        _createdDate.IsDirty ||
        _documentReference.IsDirty ||
        _eventType.IsDirty ||
        _receiptId.IsDirty;
            }
        }
        #endregion
        #region [ Constructor ]
        /// <summary>
        /// Each child is registered immediately after it is created, so the nodes added through
        /// AddChildNode are exactly the ones the properties return.
        /// </summary>
        public BuyerReceiptSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            
            DocumentType = new DocumentTypeValueNode();
            AddChildNode(DocumentType);
            
            DocumentDescription = new StringValueNode();
            AddChildNode(DocumentDescription);
            
            CreatedDate = new DateTimeValueNode();
            AddChildNode(CreatedDate);
            
            DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
            
            EventType = new ReceiptEventValueNode();
            AddChildNode(EventType);
            
            ReceiptId = new Int64ValueNode();
            AddChildNode(ReceiptId);
            
            // The validator is set last, after every child exists. It is the concrete subclass, so
            // checks added there cover every result row.
            Validator = new Vortalreceiver.Models.BuyerReceiptSearchQueryResultSetModelValidator();
            
        }
        #endregion
    }
}
