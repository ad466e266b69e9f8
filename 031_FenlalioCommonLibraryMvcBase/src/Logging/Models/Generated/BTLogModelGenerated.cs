/*
 * Holds one BT log record as thirty-four typed value nodes on top of MVCEntityModelBase, covering
 * user, culture, addressing, document, event and execution details, and exposes it through
 * IExecutionPointModel. The constructor creates every node, registers each one as a child of the
 * model and then attaches a BTLogModelValidator, so an instance is complete as soon as it is
 * built. IsDirty reports a change when the base model or any single node is dirty. Clone copies
 * each node's Value, plus the base Id, into a new BTLogModel and can mark that copy as new with a
 * fresh Id. The explicit interface methods route to these same clone methods.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Base object model representing <see cref = "BTLogModel" /> interface and other extended interfaces.
    /// </summary>    
    [Serializable]
    public abstract partial class BTLogModelGenerated : MVCEntityModelBase, IExecutionPointModel
    {
        /// <summary>
        /// Each field backs one property below and holds a value node rather than a raw value. The
        /// constructor fills all thirty-four fields, and IsDirty and Clone each read every one of
        /// them by name. A field added here therefore needs a matching line in the constructor, in
        /// IsDirty and in Clone, or it will be left null, ignored by change tracking, or dropped
        /// from copies.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _responsibleUserName;
        private StringValueNode _representativeUserName;
        private StringValueNode _authenticationMethod;
        private StringValueNode _timeZoneCode;
        private StringValueNode _cultureCode;
        private StringValueNode _companyCode;
        private StringValueNode _clientApplicationName;
        private StringValueNode _failureReason;
        private StringValueNode _detailedFailureReason;
        private DateTimeValueNode _clientApplicationDateTime;
        private BTResultValueNode _result;
        private BTBillingStateValueNode _billingState;
        private Int32ValueNode _createdObjects;
        private StringValueNode _processCodeBuyerSide;
        private StringValueNode _processCodeSupplierSide;
        private StringValueNode _documentIdentifier;
        private StringValueNode _documentType;
        private StringValueNode _relatedInitTransaction;
        private StringValueNode _sessionID;
        private StringValueNode _remoteHostAddress;
        private StringValueNode _frontEndAddress;
        private StringValueNode _backEndAddress;
        private StringValueNode _eventType;
        private StringValueNode _eventDescription;
        private Int32ValueNode _eventNumber;
        private StringValueNode _parentUniqueIdentifier;
        private StringValueNode _tSUniqueReference;
        private StringValueNode _contentFilename;
        private BooleanValueNode _updated;
        private GuidValueNode _uniqueId;
        private GuidValueNode _executionUniqueId;
        private Int32ValueNode _executionTime;
        private Int64ValueNode _parentTransactionId;

        /// <summary>
        /// Every property follows this shape: a virtual getter over its field and a protected
        /// setter. Outside code reads and writes through the node's Value, while only this type and
        /// derived types can swap the node itself. A node replaced after construction is not passed
        /// to AddChildNode by the setter, so the node registered in the constructor stays the
        /// registered child.
        /// </summary>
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
        
        public virtual StringValueNode ResponsibleUserName
        {
            get
            {
                return _responsibleUserName;
            }
            protected set
            {
                _responsibleUserName = value;
            }
        }
        
        public virtual StringValueNode RepresentativeUserName
        {
            get
            {
                return _representativeUserName;
            }
            protected set
            {
                _representativeUserName = value;
            }
        }
        
        public virtual StringValueNode AuthenticationMethod
        {
            get
            {
                return _authenticationMethod;
            }
            protected set
            {
                _authenticationMethod = value;
            }
        }
        
        public virtual StringValueNode TimeZoneCode
        {
            get
            {
                return _timeZoneCode;
            }
            protected set
            {
                _timeZoneCode = value;
            }
        }
        
        public virtual StringValueNode CultureCode
        {
            get
            {
                return _cultureCode;
            }
            protected set
            {
                _cultureCode = value;
            }
        }
        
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
        
        public virtual StringValueNode ClientApplicationName
        {
            get
            {
                return _clientApplicationName;
            }
            protected set
            {
                _clientApplicationName = value;
            }
        }
        
        public virtual StringValueNode FailureReason
        {
            get
            {
                return _failureReason;
            }
            protected set
            {
                _failureReason = value;
            }
        }
        
        public virtual StringValueNode DetailedFailureReason
        {
            get
            {
                return _detailedFailureReason;
            }
            protected set
            {
                _detailedFailureReason = value;
            }
        }
        
        /// <summary>
        /// The only date and time field; it uses DateTimeValueNode rather than a string node and is
        /// copied by Value in Clone like the others.
        /// </summary>
        public virtual DateTimeValueNode ClientApplicationDateTime
        {
            get
            {
                return _clientApplicationDateTime;
            }
            protected set
            {
                _clientApplicationDateTime = value;
            }
        }
        
        /// <summary>
        /// Result and BillingState use their own node types, BTResultValueNode and
        /// BTBillingStateValueNode, instead of the string, integer, Boolean or Guid nodes used by
        /// the other fields.
        /// </summary>
        public virtual BTResultValueNode Result
        {
            get
            {
                return _result;
            }
            protected set
            {
                _result = value;
            }
        }
        
        public virtual BTBillingStateValueNode BillingState
        {
            get
            {
                return _billingState;
            }
            protected set
            {
                _billingState = value;
            }
        }
        
        /// <summary>
        /// One of three Int32ValueNode fields, together with EventNumber and ExecutionTime.
        /// </summary>
        public virtual Int32ValueNode CreatedObjects
        {
            get
            {
                return _createdObjects;
            }
            protected set
            {
                _createdObjects = value;
            }
        }
        
        public virtual StringValueNode ProcessCodeBuyerSide
        {
            get
            {
                return _processCodeBuyerSide;
            }
            protected set
            {
                _processCodeBuyerSide = value;
            }
        }
        
        public virtual StringValueNode ProcessCodeSupplierSide
        {
            get
            {
                return _processCodeSupplierSide;
            }
            protected set
            {
                _processCodeSupplierSide = value;
            }
        }
        
        public virtual StringValueNode DocumentIdentifier
        {
            get
            {
                return _documentIdentifier;
            }
            protected set
            {
                _documentIdentifier = value;
            }
        }
        
        public virtual StringValueNode DocumentType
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
        
        public virtual StringValueNode RelatedInitTransaction
        {
            get
            {
                return _relatedInitTransaction;
            }
            protected set
            {
                _relatedInitTransaction = value;
            }
        }
        
        public virtual StringValueNode SessionID
        {
            get
            {
                return _sessionID;
            }
            protected set
            {
                _sessionID = value;
            }
        }
        
        public virtual StringValueNode RemoteHostAddress
        {
            get
            {
                return _remoteHostAddress;
            }
            protected set
            {
                _remoteHostAddress = value;
            }
        }
        
        public virtual StringValueNode FrontEndAddress
        {
            get
            {
                return _frontEndAddress;
            }
            protected set
            {
                _frontEndAddress = value;
            }
        }
        
        public virtual StringValueNode BackEndAddress
        {
            get
            {
                return _backEndAddress;
            }
            protected set
            {
                _backEndAddress = value;
            }
        }
        
        public virtual StringValueNode EventType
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
        
        public virtual StringValueNode EventDescription
        {
            get
            {
                return _eventDescription;
            }
            protected set
            {
                _eventDescription = value;
            }
        }
        
        public virtual Int32ValueNode EventNumber
        {
            get
            {
                return _eventNumber;
            }
            protected set
            {
                _eventNumber = value;
            }
        }
        
        public virtual StringValueNode ParentUniqueIdentifier
        {
            get
            {
                return _parentUniqueIdentifier;
            }
            protected set
            {
                _parentUniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode TSUniqueReference
        {
            get
            {
                return _tSUniqueReference;
            }
            protected set
            {
                _tSUniqueReference = value;
            }
        }
        
        public virtual StringValueNode ContentFilename
        {
            get
            {
                return _contentFilename;
            }
            protected set
            {
                _contentFilename = value;
            }
        }
        
        /// <summary>
        /// The only Boolean field; like the rest it is a node, so its own IsDirty feeds into the
        /// model-level IsDirty below.
        /// </summary>
        public virtual BooleanValueNode Updated
        {
            get
            {
                return _updated;
            }
            protected set
            {
                _updated = value;
            }
        }
        
        /// <summary>
        /// UniqueId and ExecutionUniqueId hold Guids. Clone(true) replaces only Id, so a clone
        /// marked as new still keeps both of these Guids from its source.
        /// </summary>
        public virtual GuidValueNode UniqueId
        {
            get
            {
                return _uniqueId;
            }
            protected set
            {
                _uniqueId = value;
            }
        }
        
        public virtual GuidValueNode ExecutionUniqueId
        {
            get
            {
                return _executionUniqueId;
            }
            protected set
            {
                _executionUniqueId = value;
            }
        }
        
        public virtual Int32ValueNode ExecutionTime
        {
            get
            {
                return _executionTime;
            }
            protected set
            {
                _executionTime = value;
            }
        }
        
        /// <summary>
        /// The only 64-bit integer node in the model; the other whole-number fields use
        /// Int32ValueNode.
        /// </summary>
        public virtual Int64ValueNode ParentTransactionId
        {
            get
            {
                return _parentTransactionId;
            }
            protected set
            {
                _parentTransactionId = value;
            }
        }

        /// <summary>
        /// Returns if current model or any of its value nodes was changed.
        /// </summary>    
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR: the base state is checked first, then each node in declaration
                // order, stopping at the first dirty one. Every field is dereferenced here, so
                // this relies on the constructor having set all of them to non-null nodes. A null
                // node throws NullReferenceException once evaluation reaches it. For example, if
                // only _cultureCode is dirty, base and the five nodes before it return false, and
                // the result is true without reading the remaining nodes.
                return base.IsDirty || _name.IsDirty || _responsibleUserName.IsDirty || _representativeUserName.IsDirty || _authenticationMethod.IsDirty || _timeZoneCode.IsDirty || _cultureCode.IsDirty || _companyCode.IsDirty || _clientApplicationName.IsDirty || _failureReason.IsDirty || _detailedFailureReason.IsDirty || _clientApplicationDateTime.IsDirty || _result.IsDirty || _billingState.IsDirty || _createdObjects.IsDirty || _processCodeBuyerSide.IsDirty || _processCodeSupplierSide.IsDirty || _documentIdentifier.IsDirty || _documentType.IsDirty || _relatedInitTransaction.IsDirty || _sessionID.IsDirty || _remoteHostAddress.IsDirty || _frontEndAddress.IsDirty || _backEndAddress.IsDirty || _eventType.IsDirty || _eventDescription.IsDirty || _eventNumber.IsDirty || _parentUniqueIdentifier.IsDirty || _tSUniqueReference.IsDirty || _contentFilename.IsDirty || _updated.IsDirty || _uniqueId.IsDirty || _executionUniqueId.IsDirty || _executionTime.IsDirty || _parentTransactionId.IsDirty;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>        
        public BTLogModelGenerated() : base()
        {
            // Each node is created, stored through its property setter and then passed to
            // AddChildNode so the base model holds it as a child. The order follows the field
            // declarations.
            Name = new StringValueNode();
            AddChildNode(Name);
            
            ResponsibleUserName = new StringValueNode();
            AddChildNode(ResponsibleUserName);
            
            RepresentativeUserName = new StringValueNode();
            AddChildNode(RepresentativeUserName);
            
            AuthenticationMethod = new StringValueNode();
            AddChildNode(AuthenticationMethod);
            
            TimeZoneCode = new StringValueNode();
            AddChildNode(TimeZoneCode);
            
            CultureCode = new StringValueNode();
            AddChildNode(CultureCode);
            
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            
            ClientApplicationName = new StringValueNode();
            AddChildNode(ClientApplicationName);
            
            FailureReason = new StringValueNode();
            AddChildNode(FailureReason);
            
            DetailedFailureReason = new StringValueNode();
            AddChildNode(DetailedFailureReason);
            
            ClientApplicationDateTime = new DateTimeValueNode();
            AddChildNode(ClientApplicationDateTime);
            
            Result = new BTResultValueNode();
            AddChildNode(Result);
            
            BillingState = new BTBillingStateValueNode();
            AddChildNode(BillingState);
            
            CreatedObjects = new Int32ValueNode();
            AddChildNode(CreatedObjects);
            
            ProcessCodeBuyerSide = new StringValueNode();
            AddChildNode(ProcessCodeBuyerSide);
            
            ProcessCodeSupplierSide = new StringValueNode();
            AddChildNode(ProcessCodeSupplierSide);
            
            DocumentIdentifier = new StringValueNode();
            AddChildNode(DocumentIdentifier);
            
            DocumentType = new StringValueNode();
            AddChildNode(DocumentType);
            
            RelatedInitTransaction = new StringValueNode();
            AddChildNode(RelatedInitTransaction);
            
            SessionID = new StringValueNode();
            AddChildNode(SessionID);
            
            RemoteHostAddress = new StringValueNode();
            AddChildNode(RemoteHostAddress);
            
            FrontEndAddress = new StringValueNode();
            AddChildNode(FrontEndAddress);
            
            BackEndAddress = new StringValueNode();
            AddChildNode(BackEndAddress);
            
            EventType = new StringValueNode();
            AddChildNode(EventType);
            
            EventDescription = new StringValueNode();
            AddChildNode(EventDescription);
            
            EventNumber = new Int32ValueNode();
            AddChildNode(EventNumber);
            
            ParentUniqueIdentifier = new StringValueNode();
            AddChildNode(ParentUniqueIdentifier);
            
            TSUniqueReference = new StringValueNode();
            AddChildNode(TSUniqueReference);
            
            ContentFilename = new StringValueNode();
            AddChildNode(ContentFilename);
            
            Updated = new BooleanValueNode();
            AddChildNode(Updated);
            
            UniqueId = new GuidValueNode();
            AddChildNode(UniqueId);
            
            ExecutionUniqueId = new GuidValueNode();
            AddChildNode(ExecutionUniqueId);
            
            ExecutionTime = new Int32ValueNode();
            AddChildNode(ExecutionTime);
            
            ParentTransactionId = new Int64ValueNode();
            AddChildNode(ParentTransactionId);
            
            // Assigned as the last step, after all thirty-four nodes exist, so every instance
            // built through this constructor carries a BTLogModelValidator.
            Validator = new BTLogModelValidator();
        }

        /// <summary>
        /// Object-level clone for the base override. It delegates to Clone(false), so the copy
        /// keeps the source's Id and MarkNew is not called on it.
        /// </summary>
        public override object Clone() {
            return Clone(false);
        }

        /// <summary>
        /// Creates a clone of instance
        /// </summary>
        public virtual BTLogModel Clone(bool markAsNew) {
            // A fresh BTLogModel builds its own nodes through its constructor, and only values are
            // copied onto them. The clone's nodes are therefore distinct objects from this
            // instance's nodes.
            BTLogModel clone = new BTLogModel();
            clone.Name.Value = Name.Value;
            clone.ResponsibleUserName.Value = ResponsibleUserName.Value;
            clone.RepresentativeUserName.Value = RepresentativeUserName.Value;
            clone.AuthenticationMethod.Value = AuthenticationMethod.Value;
            clone.TimeZoneCode.Value = TimeZoneCode.Value;
            clone.CultureCode.Value = CultureCode.Value;
            clone.CompanyCode.Value = CompanyCode.Value;
            clone.ClientApplicationName.Value = ClientApplicationName.Value;
            clone.FailureReason.Value = FailureReason.Value;
            clone.DetailedFailureReason.Value = DetailedFailureReason.Value;
            clone.ClientApplicationDateTime.Value = ClientApplicationDateTime.Value;
            clone.Result.Value = Result.Value;
            clone.BillingState.Value = BillingState.Value;
            clone.CreatedObjects.Value = CreatedObjects.Value;
            clone.ProcessCodeBuyerSide.Value = ProcessCodeBuyerSide.Value;
            clone.ProcessCodeSupplierSide.Value = ProcessCodeSupplierSide.Value;
            clone.DocumentIdentifier.Value = DocumentIdentifier.Value;
            clone.DocumentType.Value = DocumentType.Value;
            clone.RelatedInitTransaction.Value = RelatedInitTransaction.Value;
            clone.SessionID.Value = SessionID.Value;
            clone.RemoteHostAddress.Value = RemoteHostAddress.Value;
            clone.FrontEndAddress.Value = FrontEndAddress.Value;
            clone.BackEndAddress.Value = BackEndAddress.Value;
            clone.EventType.Value = EventType.Value;
            clone.EventDescription.Value = EventDescription.Value;
            clone.EventNumber.Value = EventNumber.Value;
            clone.ParentUniqueIdentifier.Value = ParentUniqueIdentifier.Value;
            clone.TSUniqueReference.Value = TSUniqueReference.Value;
            clone.ContentFilename.Value = ContentFilename.Value;
            clone.Updated.Value = Updated.Value;
            // Id is not one of this type's fields; it comes from the base model and is copied here
            // so that a plain clone carries the same identity as its source.
            clone.Id.Value = Id.Value;
            clone.UniqueId.Value = UniqueId.Value;
            clone.ExecutionUniqueId.Value = ExecutionUniqueId.Value;
            clone.ExecutionTime.Value = ExecutionTime.Value;
            clone.ParentTransactionId.Value = ParentTransactionId.Value;
            // With markAsNew, the clone is flagged through MarkNew and then given a new Id from
            // GenerateRandomId, overwriting the Id copied above. Every other value stays as
            // copied. For example, Clone(true) on a record returns a copy with the same Name,
            // Result and UniqueId but a different Id.
            if (markAsNew) {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }

        /// <summary>
        /// Explicit interface member. Clone() is declared to return object, so its result is cast
        /// back to IExecutionPointModel. The object itself comes from Clone(false) and is a
        /// BTLogModel.
        /// </summary>
        IExecutionPointModel IExecutionPointModel.Clone() {
            return (IExecutionPointModel)Clone();
        }

        /// <summary>
        /// Passes the flag straight through to the public Clone(bool) and returns its BTLogModel
        /// result as IExecutionPointModel without a cast.
        /// </summary>
        IExecutionPointModel IExecutionPointModel.Clone(bool markAsNew) {
            return Clone(markAsNew);
        }
    }
}
