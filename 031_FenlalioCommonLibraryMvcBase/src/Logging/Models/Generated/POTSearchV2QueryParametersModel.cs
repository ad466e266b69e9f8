/*
 * Defines the query-parameter model for a V2 search as a tree node. An abstract generated class
 * holds one typed value node per criterion, creates each in its constructor, registers it as a
 * child, and reports itself dirty when the base or any child is. A concrete subclass in the second
 * namespace adds nothing but forwarding constructors. The same generated-plus-concrete split is
 * repeated for a validator, a single-value wrapper node and two collection types. The constructor
 * ends by attaching the concrete validator, whose generated check accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	[Serializable]
	public abstract class POTSearchV2QueryParametersModelGenerated : MVCModelBase
	{	
		/// <summary>
		/// IsDirty reads each backing field directly, so none may be null. The constructor fills
		/// all of them, and the protected setters leave only this class and its subclasses able to
		/// replace a node.
		/// </summary>
		private Int32ValueNode _eventTypeCode;
		public virtual Int32ValueNode EventTypeCode
		{
			get { return _eventTypeCode; }
			protected set { _eventTypeCode = value; }
		}
		
		private DateTimeValueNode _eventDateFrom;
		public virtual DateTimeValueNode EventDateFrom
		{
			get { return _eventDateFrom; }
			protected set { _eventDateFrom = value; }
		}
		
		private DateTimeValueNode _eventDateTo;
		public virtual DateTimeValueNode EventDateTo
		{
			get { return _eventDateTo; }
			protected set { _eventDateTo = value; }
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
		
		private StringValueNode _userCode;
		public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set { _userCode = value; }
		}
		
		private BTResultValueNode _resultType;
		public virtual BTResultValueNode ResultType
		{
			get { return _resultType; }
			protected set { _resultType = value; }
		}
		
		private Int64ValueNode _startIdx;
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}
		
		private Int64ValueNode _endIdx;
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}
		
		/// <summary>
		/// The ordering choice is its own node type, so it joins the child list and the dirty check
		/// like the primitive criteria.
		/// </summary>
		private POTSearchV2OrderParamValueNode _orderParam;
		public virtual POTSearchV2OrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}
		
		public override bool IsDirty
		{
			get
			{
				// Evaluates left to right and stops at the first dirty part: base state first,
				// then the children in declaration order. A new criterion needs its own term here,
				// because this getter checks each field explicitly rather than walking the child
				// list.
				return base.IsDirty || _eventTypeCode.IsDirty || _eventDateFrom.IsDirty || _eventDateTo.IsDirty || _buyerProcessCode.IsDirty || _supplierProcessCode.IsDirty || _docUID.IsDirty || _docType.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _resultType.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}
		
		public POTSearchV2QueryParametersModelGenerated() : 
				base()
		{
			// Each node is assigned through its virtual setter and then read back through the
			// getter for AddChildNode. A subclass that overrides a property therefore decides
			// which node is registered, while IsDirty still reads the private field.
			EventTypeCode = new Int32ValueNode();
			this.AddChildNode(EventTypeCode);
			EventDateFrom = new DateTimeValueNode();
			this.AddChildNode(EventDateFrom);
			EventDateTo = new DateTimeValueNode();
			this.AddChildNode(EventDateTo);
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
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			ResultType = new BTResultValueNode();
			this.AddChildNode(ResultType);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new POTSearchV2OrderParamValueNode();
			this.AddChildNode(OrderParam);
		
			// Set after all children exist. The concrete validator type comes from the second
			// namespace, and its generated OnValidate imposes no rules.
			Validator = new POTSearchV2QueryParametersModelValidator();
		}
	}
	
	[Serializable]
	public abstract class POTSearchV2QueryParametersModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryParametersModel>
	{
		/// <summary>
		/// Accepts every model: retval starts true and nothing changes it, so per-field checks
		/// belong in an override.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryParametersModel node)
		{
			bool retval = true;
			
			return retval;
		}
		
		protected POTSearchV2QueryParametersModelValidatorGenerated() : 
				base()
		{
		}
	}
	
	[Serializable]
	public abstract class POTSearchV2QueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryParametersModel>
	{
		/// <summary>
		/// Wraps one parameters model as a value node. The parameterless form leaves the value to
		/// the base default, and the other form passes an existing model to the base.
		/// </summary>
		public POTSearchV2QueryParametersModelValueNodeGenerated() : 
				base()
		{
		}
		
		public POTSearchV2QueryParametersModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// Derives from NodeBase over the model type and adds no members beyond a protected
	/// constructor.
	/// </summary>
	[Serializable]
	public abstract class POTSearchV2QueryParametersModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryParametersModel>
	{
		protected POTSearchV2QueryParametersModelCollectionGenerated() : 
				base()
		{
		}
	}
	
	/// <summary>
	/// Pairs the wrapper node type with the model type for the generic collection base. The
	/// concrete class below is the form that can be instantiated.
	/// </summary>
	[Serializable]
	public abstract class POTSearchV2QueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryParametersModelValueNode, Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTSearchV2QueryParametersModel>
	{
		protected POTSearchV2QueryParametersModelValueNodeCollectionValueNodeGenerated() : 
				base()
		{
		}
	}
}

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	/// <summary>
	/// Concrete model that the generic bases above name. Its constructor only forwards to the
	/// generated constructor, which builds all thirteen child nodes.
	/// </summary>
	[Serializable]
	public class POTSearchV2QueryParametersModel : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryParametersModelGenerated
	{
		public POTSearchV2QueryParametersModel() : 
				base()
		{
		}
	}
	
	[Serializable]
	public class POTSearchV2QueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryParametersModelValueNodeGenerated
	{
		public POTSearchV2QueryParametersModelValueNode() : 
				base()
		{
		}
		
		public POTSearchV2QueryParametersModelValueNode(POTSearchV2QueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public class POTSearchV2QueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryParametersModelCollectionGenerated
	{
		public POTSearchV2QueryParametersModelCollection() : 
				base()
		{
		}
	}
	
	[Serializable]
	public class POTSearchV2QueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public POTSearchV2QueryParametersModelValueNodeCollectionValueNode() : 
				base()
		{
		}
	}
	
	/// <summary>
	/// Created directly by the generated model constructor, so it needs this public parameterless
	/// constructor.
	/// </summary>
	[Serializable]
	public class POTSearchV2QueryParametersModelValidator : Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated.POTSearchV2QueryParametersModelValidatorGenerated
	{
		public POTSearchV2QueryParametersModelValidator() : 
				base()
		{
		}
	}
}
