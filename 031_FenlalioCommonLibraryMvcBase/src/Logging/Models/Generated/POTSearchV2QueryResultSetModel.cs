/*
 * Defines the model for one row of a V2 search result as a tree node. It mirrors the parameters
 * model, but has an id, names beside codes, and both an event date and a local event date in place
 * of the range, index and order criteria. The abstract generated class creates a typed value node
 * per column, registers each as a child, and ORs their dirty flags with the base. Concrete
 * subclasses in the second namespace only forward constructors. Matching validator, wrapper and
 * collection types follow the same split, and the generated validator accepts every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	[Serializable]
	public abstract class POTSearchV2QueryResultSetModelGenerated : MVCModelBase
	{	
		/// <summary>
		/// IsDirty dereferences each backing field directly, so each must stay non-null. The
		/// constructor sets all fifteen.
		/// </summary>
		private Int64ValueNode _eventId;
		public virtual Int64ValueNode EventId
		{
			get { return _eventId; }
			protected set { _eventId = value; }
		}
		
		private Int32ValueNode _eventTypeCode;
		public virtual Int32ValueNode EventTypeCode
		{
			get { return _eventTypeCode; }
			protected set { _eventTypeCode = value; }
		}
		
		private StringValueNode _eventTypeName;
		public virtual StringValueNode EventTypeName
		{
			get { return _eventTypeName; }
			protected set { _eventTypeName = value; }
		}
		
		private StringValueNode _eventDescription;
		public virtual StringValueNode EventDescription
		{
			get { return _eventDescription; }
			protected set { _eventDescription = value; }
		}
		
		/// <summary>
		/// Two separate date nodes. Nothing in this class converts between them, so whoever fills
		/// the row sets each one.
		/// </summary>
		private DateTimeValueNode _eventDate;
		public virtual DateTimeValueNode EventDate
		{
			get { return _eventDate; }
			protected set { _eventDate = value; }
		}
		
		private DateTimeValueNode _eventDateLocal;
		public virtual DateTimeValueNode EventDateLocal
		{
			get { return _eventDateLocal; }
			protected set { _eventDateLocal = value; }
		}
		
		private StringValueNode _buyerProcessCode;
		public virtual StringValueNode BuyerProcessCode
		{
			get { return _buyerProcessCode; }
			protected set { _buyerProcessCode = value; }
		}
		
		private StringValueNode _supplierProcessCode;
		public virtual StringValueNode SupplierProcessCode
		{
			get { return _supplierProcessCode; }
			protected set { _supplierProcessCode = value; }
		}
		
		private StringValueNode _docUID;
		public virtual StringValueNode DocUID
		{
			get { return _docUID; }
			protected set { _docUID = value; }
		}
		
		private StringValueNode _docType;
		public virtual StringValueNode DocType
		{
			get { return _docType; }
			protected set { _docType = value; }
		}
		
		private StringValueNode _companyCode;
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}
		
		/// <summary>
		/// Name nodes sit beside the code nodes as independent children. The parameters model
		/// carries only the codes.
		/// </summary>
		private StringValueNode _companyName;
		public virtual StringValueNode CompanyName
		{
			get { return _companyName; }
			protected set { _companyName = value; }
		}
		
		private StringValueNode _userCode;
		public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set { _userCode = value; }
		}
		
		private StringValueNode _userName;
		public virtual StringValueNode UserName
		{
			get { return _userName; }
			protected set { _userName = value; }
		}
		
		private BTResultValueNode _resultType;
		public virtual BTResultValueNode ResultType
		{
			get { return _resultType; }
			protected set { _resultType = value; }
		}
		
		public override bool IsDirty
		{
			get
			{
				// Fifteen explicit terms, one per field, evaluated left to right and stopping at
				// the first true. Adding a column means adding its term here, because the getter
				// does not walk the child list.
				return base.IsDirty || _eventId.IsDirty || _eventTypeCode.IsDirty || _eventTypeName.IsDirty || _eventDescription.IsDirty || _eventDate.IsDirty || _eventDateLocal.IsDirty || _buyerProcessCode.IsDirty || _supplierProcessCode.IsDirty || _docUID.IsDirty || _docType.IsDirty || _companyCode.IsDirty || _companyName.IsDirty || _userCode.IsDirty || _userName.IsDirty || _resultType.IsDirty;
			}
		}
		
		public POTSearchV2QueryResultSetModelGenerated() : 
				base()
		{
			// Fields are created and registered in declaration order. Each is assigned through its
			// virtual setter and read back through the getter for AddChildNode, so an overriding
			// property decides which node is registered.
			EventId = new Int64ValueNode();
			this.AddChildNode(EventId);
			EventTypeCode = new Int32ValueNode();
			this.AddChildNode(EventTypeCode);
			EventTypeName = new StringValueNode();
			this.AddChildNode(EventTypeName);
			EventDescription = new StringValueNode();
			this.AddChildNode(EventDescription);
			EventDate = new DateTimeValueNode();
			this.AddChildNode(EventDate);
			EventDateLocal = new DateTimeValueNode();
			this.AddChildNode(EventDateLocal);
			BuyerProcessCode = new StringValueNode();
			this.AddChildNode(BuyerProcessCode);
			SupplierProcessCode = new StringValueNode();
			this.AddChildNode(SupplierProcessCode);
			DocUID = new StringValueNode();
			this.AddChildNode(DocUID);
			DocType = new StringValueNode();
			this.AddChildNode(DocType);
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			CompanyName = new StringValueNode();
			this.AddChildNode(CompanyName);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			UserName = new StringValueNode();
			this.AddChildNode(UserName);
			ResultType = new BTResultValueNode();
			this.AddChildNode(ResultType);
		
			// Attached only after every child exists. The concrete validator's generated check
			// returns true for any row.
			Validator = new POTSearchV2QueryResultSetModelValidator();
		}
	}
	
	[Serializable]
	public abstract class POTSearchV2QueryResultSetModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryResultSetModel>
	{
		/// <summary>
		/// retval is never changed, so validation of a result row succeeds unless a subclass
		/// overrides this method.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryResultSetModel node)
		{
			bool retval = true;
			
			return retval;
		}
		
		protected POTSearchV2QueryResultSetModelValidatorGenerated() : 
				base()
		{
		}
	}
	
	[Serializable]
	public abstract class POTSearchV2QueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryResultSetModel>
	{
		/// <summary>
		/// Two overloads: one leaves the wrapped row to the base default, and the other passes an
		/// existing row to the base.
		/// </summary>
		public POTSearchV2QueryResultSetModelValueNodeGenerated() : 
				base()
		{
		}
		
		public POTSearchV2QueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// Derives from NodeBase over the row type and declares nothing beyond a protected constructor.
	/// Only the concrete class below can be instantiated.
	/// </summary>
	[Serializable]
	public abstract class POTSearchV2QueryResultSetModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryResultSetModel>
	{
		protected POTSearchV2QueryResultSetModelCollectionGenerated() : 
				base()
		{
		}
	}
	
	/// <summary>
	/// The generic base takes the wrapper node type and the row type together. The concrete
	/// subclass below supplies the public constructor.
	/// </summary>
	[Serializable]
	public abstract class POTSearchV2QueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryResultSetModel>
	{
		protected POTSearchV2QueryResultSetModelValueNodeCollectionValueNodeGenerated() : 
				base()
		{
		}
	}
}

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	/// <summary>
	/// Concrete row type named by every generic base above. Constructing it runs the generated
	/// constructor that builds the fifteen child nodes.
	/// </summary>
	[Serializable]
	public class POTSearchV2QueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryResultSetModelGenerated
	{
		public POTSearchV2QueryResultSetModel() : 
				base()
		{
		}
	}
	
	[Serializable]
	public class POTSearchV2QueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryResultSetModelValueNodeGenerated
	{
		public POTSearchV2QueryResultSetModelValueNode() : 
				base()
		{
		}
		
		public POTSearchV2QueryResultSetModelValueNode(POTSearchV2QueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public class POTSearchV2QueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryResultSetModelCollectionGenerated
	{
		public POTSearchV2QueryResultSetModelCollection() : 
				base()
		{
		}
	}
	
	[Serializable]
	public class POTSearchV2QueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public POTSearchV2QueryResultSetModelValueNodeCollectionValueNode() : 
				base()
		{
		}
	}
	
	/// <summary>
	/// Needs its public parameterless constructor because the generated model constructor creates
	/// it directly.
	/// </summary>
	[Serializable]
	public class POTSearchV2QueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryResultSetModelValidatorGenerated
	{
		public POTSearchV2QueryResultSetModelValidator() : 
				base()
		{
		}
	}
}
