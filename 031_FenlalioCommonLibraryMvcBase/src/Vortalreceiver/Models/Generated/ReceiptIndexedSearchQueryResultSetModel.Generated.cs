/*
 * Defines the tree model for one receipt search result row: an abstract base that creates seven
 * typed value nodes, registers each as a child of the model and attaches a validator, plus a
 * concrete subclass, a validator pair, a single-value node wrapper and two collection types built
 * on it. The model's dirty state combines its own base flag with each child's flag, read straight
 * from the backing fields. Construction order matters: each child is created, assigned through its
 * protected setter and then passed to AddChildNode, and the validator is attached last. The
 * concrete classes add no behavior of their own.
 */
using System;
using System.Web;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using TVortalreceiver = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;





namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class ReceiptIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        
             
        /// <summary>
        /// IsDirty reads this field directly, so overriding the virtual UniqueIdentifier getter
        /// does not change what dirty tracking sees.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        
    	public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			// Only the class hierarchy can replace the node. A replacement is only stored and not
			// passed to AddChildNode, and a null one would make IsDirty throw.
			protected set
			{
				_uniqueIdentifier = value; 
			}
		}
     
        
             
        private DocumentTypeValueNode _documentType;
        
    	public virtual DocumentTypeValueNode DocumentType
		{
			get { return _documentType; }
			protected set
			{
				_documentType = value; 
			}
		}
     
        
             
        private StringValueNode _documentDescription;
        
    	public virtual StringValueNode DocumentDescription
		{
			get { return _documentDescription; }
			protected set
			{
				_documentDescription = value; 
			}
		}
     
        
             
        private DateTimeValueNode _createdDate;
        
    	public virtual DateTimeValueNode CreatedDate
		{
			get { return _createdDate; }
			protected set
			{
				_createdDate = value; 
			}
		}
     
        
             
        private StringValueNode _documentReference;
        
    	public virtual StringValueNode DocumentReference
		{
			get { return _documentReference; }
			protected set
			{
				_documentReference = value; 
			}
		}
     
        
             
        private ReceiptEventValueNode _eventType;
        
    	public virtual ReceiptEventValueNode EventType
		{
			get { return _eventType; }
			protected set
			{
				_eventType = value; 
			}
		}
     
        
             
        private Int64ValueNode _receiptId;
        
    	public virtual Int64ValueNode ReceiptId
		{
			get { return _receiptId; }
			protected set
			{
				_receiptId = value; 
			}
		}
     


		
		/// <summary>
		/// Short-circuits on the first true value: base.IsDirty is checked first, then the seven
		/// children in declaration order. Every backing field must be non-null, which the
		/// constructor ensures. For example, if only ReceiptId was edited, every earlier check is
		/// false and the last is true, so the model reports dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return  base.IsDirty 
				|| _uniqueIdentifier.IsDirty
				|| _documentType.IsDirty
				|| _documentDescription.IsDirty
				|| _createdDate.IsDirty
				|| _documentReference.IsDirty
				|| _eventType.IsDirty
				|| _receiptId.IsDirty
				;
			}
		}
		
		
		
		/// <summary>
		/// Each node is assigned before AddChildNode reads it back through the virtual getter, so
		/// the registered node is whatever that getter returns. Because these virtual calls run in
		/// a base constructor, a derived override executes before the derived constructor body has
		/// run.
		/// </summary>
		public ReceiptIndexedSearchQueryResultSetModelGenerated() 
		{
  			

  			UniqueIdentifier = new StringValueNode();
  			this.AddChildNode(UniqueIdentifier);
  			

  			DocumentType = new DocumentTypeValueNode();
  			this.AddChildNode(DocumentType);
  			

  			DocumentDescription = new StringValueNode();
  			this.AddChildNode(DocumentDescription);
  			

  			CreatedDate = new DateTimeValueNode();
  			this.AddChildNode(CreatedDate);
  			

  			DocumentReference = new StringValueNode();
  			this.AddChildNode(DocumentReference);
  			

  			EventType = new ReceiptEventValueNode();
  			this.AddChildNode(EventType);
  			

  			ReceiptId = new Int64ValueNode();
  			this.AddChildNode(ReceiptId);
  			
			// Attached only after all seven children are registered. The validator is typed on the
			// concrete subclass declared below.
			this.Validator = new ReceiptIndexedSearchQueryResultSetModelValidator();
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// Concrete model type that the validator, value node and collections are typed on. Its
	/// constructor adds nothing, so the base constructor builds all children.
	/// </summary>
	[Serializable]
	public class ReceiptIndexedSearchQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated
	{
        public ReceiptIndexedSearchQueryResultSetModel()
		{
		}
	}
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class ReceiptIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<ReceiptIndexedSearchQueryResultSetModel>
    {
		
		/// <summary>
		/// The flag starts true and nothing changes it before the return, so this code accepts
		/// every node passed in.
		/// </summary>
		protected override bool OnValidate(ReceiptIndexedSearchQueryResultSetModel node)
		{
			bool isValid = true;
  			
  			

            return isValid;
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	[Serializable]
	public class ReceiptIndexedSearchQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelValidatorGenerated
	{
        public ReceiptIndexedSearchQueryResultSetModelValidator()
		{
		}
	}
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Wraps a whole result-row model as a single value node. The second constructor passes an
    /// existing model to the base.
    /// </summary>
    [Serializable]
    public abstract class ReceiptIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ReceiptIndexedSearchQueryResultSetModel>
    {
        public ReceiptIndexedSearchQueryResultSetModelValueNodeGenerated() : base()
        {

        }

        public ReceiptIndexedSearchQueryResultSetModelValueNodeGenerated(ReceiptIndexedSearchQueryResultSetModel value)
            : base(value)
        {

        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class ReceiptIndexedSearchQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        public ReceiptIndexedSearchQueryResultSetModelValueNode()
            : base()
        {

        }

        public ReceiptIndexedSearchQueryResultSetModelValueNode(ReceiptIndexedSearchQueryResultSetModel value)
            : base(value)
        {

        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Abstract base for a node over result-row models. It declares no members of its own.
    /// </summary>
    [Serializable]
    public abstract class ReceiptIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<ReceiptIndexedSearchQueryResultSetModel>
    {

    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class ReceiptIndexedSearchQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelCollectionGenerated
    {
        public ReceiptIndexedSearchQueryResultSetModelCollection()
            : base()
        {

        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Collection node whose items are the value-node wrappers declared above, each holding one
    /// result-row model.
    /// </summary>
    [Serializable]
    public abstract class ReceiptIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReceiptIndexedSearchQueryResultSetModelValueNode, ReceiptIndexedSearchQueryResultSetModel>
    {

    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [System.SerializableAttribute()]
    public class ReceiptIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public ReceiptIndexedSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }
}
