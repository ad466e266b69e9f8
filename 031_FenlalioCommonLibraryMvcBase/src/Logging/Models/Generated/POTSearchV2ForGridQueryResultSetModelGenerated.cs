using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _eventId;
        /// <summary>
        /// Gets or sets the "EventId" value.
        /// </summary>
        public virtual Int64ValueNode EventId
        {
            get
            {
                return _eventId;
            }
            protected set
            {
                _eventId = value;
            }
        }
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
        private StringValueNode _eventTypeName;
        /// <summary>
        /// Gets or sets the "EventTypeName" value.
        /// </summary>
        public virtual StringValueNode EventTypeName
        {
            get
            {
                return _eventTypeName;
            }
            protected set
            {
                _eventTypeName = value;
            }
        }
        private DateTimeValueNode _eventDate;
        /// <summary>
        /// Gets or sets the "EventDate" value.
        /// </summary>
        public virtual DateTimeValueNode EventDate
        {
            get
            {
                return _eventDate;
            }
            protected set
            {
                _eventDate = value;
            }
        }
        private DateTimeValueNode _eventDateLocal;
        /// <summary>
        /// Gets or sets the "EventDateLocal" value.
        /// </summary>
        public virtual DateTimeValueNode EventDateLocal
        {
            get
            {
                return _eventDateLocal;
            }
            protected set
            {
                _eventDateLocal = value;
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
        private StringValueNode _companyName;
        /// <summary>
        /// Gets or sets the "CompanyName" value.
        /// </summary>
        public virtual StringValueNode CompanyName
        {
            get
            {
                return _companyName;
            }
            protected set
            {
                _companyName = value;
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
        private StringValueNode _userName;
        /// <summary>
        /// Gets or sets the "UserName" value.
        /// </summary>
        public virtual StringValueNode UserName
        {
            get
            {
                return _userName;
            }
            protected set
            {
                _userName = value;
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
                // The row is dirty if the base model or any one of its fourteen value nodes is
                // dirty. The fields are read directly, so each must be non-null, as the
                // constructor ensures. A column added to the row must be added both here and in
                // the constructor.
                return base.IsDirty || _eventId.IsDirty || _eventTypeCode.IsDirty || _eventTypeName.IsDirty || _eventDate.IsDirty || _eventDateLocal.IsDirty || _buyerProcessCode.IsDirty || _supplierProcessCode.IsDirty || _docUID.IsDirty || _docType.IsDirty || _companyCode.IsDirty || _companyName.IsDirty || _userCode.IsDirty || _userName.IsDirty || _resultType.IsDirty;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryResultSetModelGenerated"/> class.
        /// </summary>
        public POTSearchV2ForGridQueryResultSetModelGenerated()
        {
            // Result-row nodes are created and registered in column order, from EventId through
            // ResultType, each one assigned before it is passed to AddChildNode.
            EventId = new Int64ValueNode();
            AddChildNode(EventId);
            EventTypeCode = new Int32ValueNode();
            AddChildNode(EventTypeCode);
            EventTypeName = new StringValueNode();
            AddChildNode(EventTypeName);
            // EventDate and EventDateLocal are separate nodes, so one can change without the
            // other, and each counts toward IsDirty on its own.
            EventDate = new DateTimeValueNode();
            AddChildNode(EventDate);
            EventDateLocal = new DateTimeValueNode();
            AddChildNode(EventDateLocal);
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
            // CompanyName and UserName exist only on the result row. The filter model has
            // CompanyCode and UserCode but no name fields.
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            UserName = new StringValueNode();
            AddChildNode(UserName);
            ResultType = new BTResultValueNode();
            AddChildNode(ResultType);

            // The validator is attached last, after every column node has been registered.
            Validator = new POTSearchV2ForGridQueryResultSetModelValidator();
        
        }
    
    }
}
