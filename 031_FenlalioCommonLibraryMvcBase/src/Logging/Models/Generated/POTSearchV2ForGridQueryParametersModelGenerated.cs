using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryParametersModelGenerated : MVCModelBase
    {
        private Int32ValueNode _eventTypeCode;
        /// <summary>
        /// Gets or sets the "EventTypeCode" value.
        /// </summary>
        public virtual Int32ValueNode EventTypeCode
        {
            get
            {
                return _eventTypeCode;
            }
            protected set
            {
                _eventTypeCode = value;
            }
        }
        private DateTimeValueNode _eventDateFrom;
        /// <summary>
        /// Gets or sets the "EventDateFrom" value.
        /// </summary>
        public virtual DateTimeValueNode EventDateFrom
        {
            get
            {
                return _eventDateFrom;
            }
            protected set
            {
                _eventDateFrom = value;
            }
        }
        private DateTimeValueNode _eventDateTo;
        /// <summary>
        /// Gets or sets the "EventDateTo" value.
        /// </summary>
        public virtual DateTimeValueNode EventDateTo
        {
            get
            {
                return _eventDateTo;
            }
            protected set
            {
                _eventDateTo = value;
            }
        }
        private StringValueNode _buyerProcessCode;
        /// <summary>
        /// Gets or sets the "BuyerProcessCode" value.
        /// </summary>
        public virtual StringValueNode BuyerProcessCode
        {
            get
            {
                return _buyerProcessCode;
            }
            protected set
            {
                _buyerProcessCode = value;
            }
        }
        private StringValueNode _supplierProcessCode;
        /// <summary>
        /// Gets or sets the "SupplierProcessCode" value.
        /// </summary>
        public virtual StringValueNode SupplierProcessCode
        {
            get
            {
                return _supplierProcessCode;
            }
            protected set
            {
                _supplierProcessCode = value;
            }
        }
        private StringValueNode _docUID;
        /// <summary>
        /// Gets or sets the "DocUID" value.
        /// </summary>
        public virtual StringValueNode DocUID
        {
            get
            {
                return _docUID;
            }
            protected set
            {
                _docUID = value;
            }
        }
        private StringValueNode _docType;
        /// <summary>
        /// Gets or sets the "DocType" value.
        /// </summary>
        public virtual StringValueNode DocType
        {
            get
            {
                return _docType;
            }
            protected set
            {
                _docType = value;
            }
        }
        private StringValueNode _companyCode;
        /// <summary>
        /// Gets or sets the "CompanyCode" value.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
        private StringValueNode _userCode;
        /// <summary>
        /// Gets or sets the "UserCode" value.
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            protected set
            {
                _userCode = value;
            }
        }
        private BTResultValueNode _resultType;
        /// <summary>
        /// Gets or sets the "ResultType" value.
        /// </summary>
        public virtual BTResultValueNode ResultType
        {
            get
            {
                return _resultType;
            }
            protected set
            {
                _resultType = value;
            }
        }
        private Int64ValueNode _startIdx;
        /// <summary>
        /// Gets or sets the "StartIdx" value.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }
        private Int64ValueNode _endIdx;
        /// <summary>
        /// Gets or sets the "EndIdx" value.
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }
        private POTSearchV2ForGridOrderParamValueNode _orderParam;
        /// <summary>
        /// Gets or sets the "OrderParam" value.
        /// </summary>
        public virtual POTSearchV2ForGridOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Every field is dereferenced here, so each must be non-null; the constructor
                // guarantees this, and a subclass that assigns a field through a protected setter
                // must not pass null. A new filter field must be added both here and in the
                // constructor, or its edits will not mark the model dirty.
                return base.IsDirty || _eventTypeCode.IsDirty || _eventDateFrom.IsDirty || _eventDateTo.IsDirty || _buyerProcessCode.IsDirty || _supplierProcessCode.IsDirty || _docUID.IsDirty || _docType.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _resultType.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryParametersModelGenerated"/> class.
        /// </summary>
        public POTSearchV2ForGridQueryParametersModelGenerated()
        {
            // Each node is created and then passed to AddChildNode through its property getter, so
            // the node registered as a child is the same instance the property exposes. Any later
            // replacement through a protected setter needs the same registration.
            EventTypeCode = new Int32ValueNode();
            // Filter nodes are registered in the order they are declared: event type, date range,
            // process and document codes, company, user, result, paging and sort order. Keep new
            // fields in this pattern of assignment followed by registration.
            AddChildNode(EventTypeCode);
            EventDateFrom = new DateTimeValueNode();
            AddChildNode(EventDateFrom);
            EventDateTo = new DateTimeValueNode();
            AddChildNode(EventDateTo);
            BuyerProcessCode = new StringValueNode();
            AddChildNode(BuyerProcessCode);
            SupplierProcessCode = new StringValueNode();
            AddChildNode(SupplierProcessCode);
            DocUID = new StringValueNode();
            AddChildNode(DocUID);
            DocType = new StringValueNode();
            AddChildNode(DocType);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            ResultType = new BTResultValueNode();
            AddChildNode(ResultType);
            // StartIdx and EndIdx are 64-bit nodes for the grid's paging window. No ordering
            // between them, such as start not exceeding end, is enforced in this model or in its
            // validator.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            // OrderParam holds the grid sort order and is tracked for dirtiness like the other
            // filters.
            OrderParam = new POTSearchV2ForGridOrderParamValueNode();
            AddChildNode(OrderParam);

            // The validator is attached only after all child nodes exist, so validation never sees
            // a model with unregistered or null fields.
            Validator = new POTSearchV2ForGridQueryParametersModelValidator();
        
        }
    
    }
}
