/*
 * Defines the tree model for the receipt search parameters: fifteen typed value nodes covering
 * word filters, document fields, an event type, a date range, two Int64 indexes and an ordering
 * choice. An abstract base creates and registers these nodes, the concrete subclass, validator,
 * value-node wrapper and collection types are built around it, and dirty state is the OR of the
 * base flag and every child's flag. Children are created and registered in declaration order, and
 * the validator is attached only after all of them exist. The OrderParam node uses the enum node
 * type whose string comparison operators are defined alongside these models.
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
    public abstract class ReceiptSearchQueryParametersModelGenerated : MVCModelBase
    {
        
             
        /// <summary>
        /// Backing field that IsDirty reads directly, bypassing the virtual Code getter.
        /// </summary>
        private StringValueNode _code;
        
    	public virtual StringValueNode Code
		{
			get { return _code; }
			// A node set here is not registered through AddChildNode, and a null node would make
			// IsDirty throw a NullReferenceException.
			protected set
			{
				_code = value; 
			}
		}
     
        
             
        /// <summary>
        /// The four word-filter fields below are separate StringValueNode children, each with its
        /// own dirty flag.
        /// </summary>
        private StringValueNode _allWords2Search;
        
    	public virtual StringValueNode AllWords2Search
		{
			get { return _allWords2Search; }
			protected set
			{
				_allWords2Search = value; 
			}
		}
     
        
             
        private StringValueNode _exactPhrase2Search;
        
    	public virtual StringValueNode ExactPhrase2Search
		{
			get { return _exactPhrase2Search; }
			protected set
			{
				_exactPhrase2Search = value; 
			}
		}
     
        
             
        private StringValueNode _oneOrMoreWords2Search;
        
    	public virtual StringValueNode OneOrMoreWords2Search
		{
			get { return _oneOrMoreWords2Search; }
			protected set
			{
				_oneOrMoreWords2Search = value; 
			}
		}
     
        
             
        private StringValueNode _wordsToExclude2Search;
        
    	public virtual StringValueNode WordsToExclude2Search
		{
			get { return _wordsToExclude2Search; }
			protected set
			{
				_wordsToExclude2Search = value; 
			}
		}
     
        
             
        private StringValueNode _uniqueIdentifier;
        
    	public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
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
     
        
             
        private StringValueNode _documentReference;
        
    	public virtual StringValueNode DocumentReference
		{
			get { return _documentReference; }
			protected set
			{
				_documentReference = value; 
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
     
        
             
        private ReceiptEventValueNode _eventType;
        
    	public virtual ReceiptEventValueNode EventType
		{
			get { return _eventType; }
			protected set
			{
				_eventType = value; 
			}
		}
     
        
             
        /// <summary>
        /// DateFrom and DateTo are independent DateTimeValueNode children. No code here checks that
        /// one precedes the other.
        /// </summary>
        private DateTimeValueNode _dateFrom;
        
    	public virtual DateTimeValueNode DateFrom
		{
			get { return _dateFrom; }
			protected set
			{
				_dateFrom = value; 
			}
		}
     
        
             
        private DateTimeValueNode _dateTo;
        
    	public virtual DateTimeValueNode DateTo
		{
			get { return _dateTo; }
			protected set
			{
				_dateTo = value; 
			}
		}
     
        
             
        /// <summary>
        /// StartIdx and EndIdx are Int64ValueNode children. Nothing in this file relates them or
        /// bounds their range.
        /// </summary>
        private Int64ValueNode _startIdx;
        
    	public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set
			{
				_startIdx = value; 
			}
		}
     
        
             
        private Int64ValueNode _endIdx;
        
    	public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set
			{
				_endIdx = value; 
			}
		}
     
        
             
        /// <summary>
        /// Holds the search ordering as an enum value node. Its string == and != operators let it
        /// be compared directly with an enum name.
        /// </summary>
        private ReceiptSearchOrderParamValueNode _orderParam;
        
    	public virtual ReceiptSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set
			{
				_orderParam = value; 
			}
		}
     


		
		/// <summary>
		/// Evaluates base.IsDirty and then the fifteen children in declaration order, stopping at
		/// the first true value. For example, a change to only OrderParam reaches the final check
		/// before the getter returns true. Every backing field must be non-null, as the constructor
		/// ensures.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return  base.IsDirty 
				|| _code.IsDirty
				|| _allWords2Search.IsDirty
				|| _exactPhrase2Search.IsDirty
				|| _oneOrMoreWords2Search.IsDirty
				|| _wordsToExclude2Search.IsDirty
				|| _uniqueIdentifier.IsDirty
				|| _documentType.IsDirty
				|| _documentReference.IsDirty
				|| _documentDescription.IsDirty
				|| _eventType.IsDirty
				|| _dateFrom.IsDirty
				|| _dateTo.IsDirty
				|| _startIdx.IsDirty
				|| _endIdx.IsDirty
				|| _orderParam.IsDirty
				;
			}
		}
		
		
		
		/// <summary>
		/// Every property is assigned through its protected setter and then read back through its
		/// virtual getter for AddChildNode. Since these calls happen in the base constructor,
		/// derived overrides run before the derived constructor body.
		/// </summary>
		public ReceiptSearchQueryParametersModelGenerated() 
		{
  			

  			Code = new StringValueNode();
  			this.AddChildNode(Code);
  			

  			AllWords2Search = new StringValueNode();
  			this.AddChildNode(AllWords2Search);
  			

  			ExactPhrase2Search = new StringValueNode();
  			this.AddChildNode(ExactPhrase2Search);
  			

  			OneOrMoreWords2Search = new StringValueNode();
  			this.AddChildNode(OneOrMoreWords2Search);
  			

  			WordsToExclude2Search = new StringValueNode();
  			this.AddChildNode(WordsToExclude2Search);
  			

  			UniqueIdentifier = new StringValueNode();
  			this.AddChildNode(UniqueIdentifier);
  			

  			DocumentType = new DocumentTypeValueNode();
  			this.AddChildNode(DocumentType);
  			

  			DocumentReference = new StringValueNode();
  			this.AddChildNode(DocumentReference);
  			

  			DocumentDescription = new StringValueNode();
  			this.AddChildNode(DocumentDescription);
  			

  			EventType = new ReceiptEventValueNode();
  			this.AddChildNode(EventType);
  			

  			DateFrom = new DateTimeValueNode();
  			this.AddChildNode(DateFrom);
  			

  			DateTo = new DateTimeValueNode();
  			this.AddChildNode(DateTo);
  			

  			// StartIdx and EndIdx start as fresh Int64ValueNode instances, so whatever initial
  			// value they hold comes from that node type.
  			StartIdx = new Int64ValueNode();
  			this.AddChildNode(StartIdx);
  			

  			EndIdx = new Int64ValueNode();
  			this.AddChildNode(EndIdx);
  			

  			OrderParam = new ReceiptSearchOrderParamValueNode();
  			this.AddChildNode(OrderParam);
  			
			// Assigned last so that all fifteen children already exist when the validator is
			// attached.
			this.Validator = new ReceiptSearchQueryParametersModelValidator();
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// Concrete model that the validator and collections refer to. Its constructor leaves all setup
	/// to the base constructor.
	/// </summary>
	[Serializable]
	public class ReceiptSearchQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryParametersModelGenerated
	{
        public ReceiptSearchQueryParametersModel()
		{
		}
	}
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class ReceiptSearchQueryParametersModelValidatorGenerated : NodeValidator<ReceiptSearchQueryParametersModel>
    {
		
		/// <summary>
		/// The result stays at its initial true, so no parameter combination is rejected by this
		/// code, including an empty date range or unordered indexes.
		/// </summary>
		protected override bool OnValidate(ReceiptSearchQueryParametersModel node)
		{
			bool isValid = true;
  			
  			

            return isValid;
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	[Serializable]
	public class ReceiptSearchQueryParametersModelValidator : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryParametersModelValidatorGenerated
	{
        public ReceiptSearchQueryParametersModelValidator()
		{
		}
	}
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Holds one parameters model as a value node, either empty or wrapping a model passed to the
    /// constructor.
    /// </summary>
    [Serializable]
    public abstract class ReceiptSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ReceiptSearchQueryParametersModel>
    {
        public ReceiptSearchQueryParametersModelValueNodeGenerated() : base()
        {

        }

        public ReceiptSearchQueryParametersModelValueNodeGenerated(ReceiptSearchQueryParametersModel value)
            : base(value)
        {

        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class ReceiptSearchQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryParametersModelValueNodeGenerated
    {
        public ReceiptSearchQueryParametersModelValueNode()
            : base()
        {

        }

        public ReceiptSearchQueryParametersModelValueNode(ReceiptSearchQueryParametersModel value)
            : base(value)
        {

        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Abstract base for a node over parameters models. It declares no members of its own.
    /// </summary>
    [Serializable]
    public abstract class ReceiptSearchQueryParametersModelCollectionGenerated : NodeBase<ReceiptSearchQueryParametersModel>
    {

    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class ReceiptSearchQueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryParametersModelCollectionGenerated
    {
        public ReceiptSearchQueryParametersModelCollection()
            : base()
        {

        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Collection node whose items are the value-node wrappers above, each carrying one parameters
    /// model.
    /// </summary>
    [Serializable]
    public abstract class ReceiptSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReceiptSearchQueryParametersModelValueNode, ReceiptSearchQueryParametersModel>
    {

    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [System.SerializableAttribute()]
    public class ReceiptSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public ReceiptSearchQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }
}
