/*
 * Holds the criteria for an indexed receipt search as fourteen typed value nodes. The constructor
 * creates each node and registers it as a child node, so the tree kept by the base class contains
 * every criterion. The property setters are protected and only store the field, so outside code
 * reads the nodes and changes their values rather than replacing them. IsDirty combines the base
 * state with every field, and the constructor ends by attaching a validator whose OnValidate
 * accepts any instance.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// This is the generated base class for ReceiptIndexedSearchQueryParametersModel. 
    /// </summary>
    [Serializable()]
    public abstract class ReceiptIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Properties
        /// <summary>
        /// Backing field for Code. It is null until the constructor runs, and IsDirty dereferences
        /// it, so it must never be set to null.
        /// </summary>
        private StringValueNode _code;
        /// <summary>
        /// Gets the Code. 
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            // The setter only stores the field. A replacement node is not passed to AddChildNode
            // as the constructor's node is, and the old node is not removed.
            protected set { _code = value; }
        }

        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Gets the UniqueIdentifier. 
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        private Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.DocumentTypeValueNode _documentType;
        /// <summary>
        /// Gets the DocumentType. 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.DocumentTypeValueNode DocumentType
        {
            get { return _documentType; }
            protected set { _documentType = value; }
        }

        private StringValueNode _pPI;
        /// <summary>
        /// Gets the PPI. 
        /// </summary>
        public virtual StringValueNode PPI
        {
            get { return _pPI; }
            protected set { _pPI = value; }
        }

        /// <summary>
        /// Typed with MessageOriginSideValueNode from the Messages models namespace, so its values
        /// come from that shared type, not from a Vortalreceiver type.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageOriginSideValueNode _receiptSide;
        /// <summary>
        /// Gets the ReceiptSide. 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageOriginSideValueNode ReceiptSide
        {
            get { return _receiptSide; }
            protected set { _receiptSide = value; }
        }

        private StringValueNode _documentReference;
        /// <summary>
        /// Gets the DocumentReference. 
        /// </summary>
        public virtual StringValueNode DocumentReference
        {
            get { return _documentReference; }
            protected set { _documentReference = value; }
        }

        private StringValueNode _documentDescription;
        /// <summary>
        /// Gets the DocumentDescription. 
        /// </summary>
        public virtual StringValueNode DocumentDescription
        {
            get { return _documentDescription; }
            protected set { _documentDescription = value; }
        }

        /// <summary>
        /// Holds a ReceiptEventDataContract value, and ReceiptEventValueNode compares it to an enum
        /// name with == and !=. A null or whitespace string counts as equal to a node that has no
        /// value, and Enum.Parse throws ArgumentException for a name the enum does not define.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptEventValueNode _eventType;
        /// <summary>
        /// Gets the EventType. 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptEventValueNode EventType
        {
            get { return _eventType; }
            protected set { _eventType = value; }
        }

        /// <summary>
        /// DateFrom and DateTo are independent nodes, and nothing in this class checks that one
        /// precedes the other.
        /// </summary>
        private DateTimeValueNode _dateFrom;
        /// <summary>
        /// Gets the DateFrom. 
        /// </summary>
        public virtual DateTimeValueNode DateFrom
        {
            get { return _dateFrom; }
            protected set { _dateFrom = value; }
        }

        private DateTimeValueNode _dateTo;
        /// <summary>
        /// Gets the DateTo. 
        /// </summary>
        public virtual DateTimeValueNode DateTo
        {
            get { return _dateTo; }
            protected set { _dateTo = value; }
        }

        private StringValueNode _procedureUniqueIdentifier;
        /// <summary>
        /// Gets the ProcedureUniqueIdentifier. 
        /// </summary>
        public virtual StringValueNode ProcedureUniqueIdentifier
        {
            get { return _procedureUniqueIdentifier; }
            protected set { _procedureUniqueIdentifier = value; }
        }

        /// <summary>
        /// StartIdx and EndIdx are 64-bit integer nodes, and this class sets no range on either of
        /// them and no relation between them.
        /// </summary>
        private Int64ValueNode _startIdx;
        /// <summary>
        /// Gets the StartIdx. 
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        private Int64ValueNode _endIdx;
        /// <summary>
        /// Gets the EndIdx. 
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        /// <summary>
        /// Holds a ReceiptIndexedSearchOrderParamDataContract value and follows the same string ==
        /// and != rules as EventType, including the ArgumentException for an undefined name.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptIndexedSearchOrderParamValueNode _orderParam;
        /// <summary>
        /// Gets the OrderParam. 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptIndexedSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
        #endregion

        #region IsDirty
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR, so the first dirty node ends the check. For example, if Code
                // is dirty, none of the later thirteen nodes are queried. Any single dirty node
                // makes the whole model dirty, and every field must be non-null here.
                return base.IsDirty
                    || _code.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _documentType.IsDirty
                    || _pPI.IsDirty
                    || _receiptSide.IsDirty
                    || _documentReference.IsDirty
                    || _documentDescription.IsDirty
                    || _eventType.IsDirty
                    || _dateFrom.IsDirty
                    || _dateTo.IsDirty
                    || _procedureUniqueIdentifier.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty;
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptIndexedSearchQueryParametersModelGenerated" /> class.
        /// </summary>
        public ReceiptIndexedSearchQueryParametersModelGenerated()
        {
			// Each node is created and at once passed to AddChildNode, in declaration order.
			// Before the constructor returns, every field is therefore non-null for IsDirty and
			// part of the child tree.
			Code = new StringValueNode();
            AddChildNode(Code);
			UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
			DocumentType = new Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.DocumentTypeValueNode();
            AddChildNode(DocumentType);
			PPI = new StringValueNode();
            AddChildNode(PPI);
			ReceiptSide = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageOriginSideValueNode();
            AddChildNode(ReceiptSide);
			DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
			DocumentDescription = new StringValueNode();
            AddChildNode(DocumentDescription);
			EventType = new Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptEventValueNode();
            AddChildNode(EventType);
			DateFrom = new DateTimeValueNode();
            AddChildNode(DateFrom);
			DateTo = new DateTimeValueNode();
            AddChildNode(DateTo);
			ProcedureUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcedureUniqueIdentifier);
			StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
			OrderParam = new Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptIndexedSearchOrderParamValueNode();
            AddChildNode(OrderParam);
            // Assigned last, after all fourteen children exist. The validator's OnValidate returns
            // true for any node, so validation adds no rule on these fields.
            Validator = new Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptIndexedSearchQueryParametersModelValidator();
        }
        #endregion

    }
}
