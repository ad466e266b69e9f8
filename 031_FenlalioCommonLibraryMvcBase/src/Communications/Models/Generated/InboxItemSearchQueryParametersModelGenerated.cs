/*
 * Generated base for the inbox search parameters: an inbox state, start and end indexes, an
 * ordering choice and an audit-fields flag, each held as its own value node. The constructor
 * creates the five nodes, registers each as a child with AddChildNode, and then attaches the
 * concrete validator. The properties only expose those nodes, and IsDirty folds their change flags
 * into the model's own. The validator, value node and collection bases that follow add nothing
 * beyond their base types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{ 
	[Serializable]
	public abstract partial class InboxItemSearchQueryParametersModelGenerated : MVCModelBase
	{
	  
	    #region Cosntructors 
	      /// <summary>
	      /// Every node is created and registered before the validator is assigned. IsDirty reads
	      /// all five backing fields directly, so they must stay non-null for the model's lifetime.
	      /// </summary>
	      public InboxItemSearchQueryParametersModelGenerated()   {
	  	     InboxState = new InboxStateValueNode();
	         AddChildNode(InboxState);
	         StartIdx = new Int64ValueNode();
	         AddChildNode(StartIdx);
	         EndIdx = new Int64ValueNode();
	         AddChildNode(EndIdx);
	         OrderParam = new InboxItemSearchOrderParamValueNode();
	         AddChildNode(OrderParam);
	         GetAuditFields = new BooleanValueNode();
	         AddChildNode(GetAuditFields);
	      // The concrete validator derives from the generated validator below, whose OnValidate
	      // accepts every instance.
	      Validator = new InboxItemSearchQueryParametersModelValidator();
	  	   }
	    #endregion Constructors
	  
	    private InboxStateValueNode _inboxState;
	    public virtual InboxStateValueNode InboxState
	    {
	        get { return _inboxState; }
	        // The setter only replaces the field. It does not call AddChildNode, so a node
	        // assigned here is not registered as a child.
	        protected set
	        {
	            _inboxState = value;
	        }
	    }
	    
	    
	    
	    private Int64ValueNode _startIdx;
	    /// <summary>
	    /// Holds a 64-bit value. Nothing in this class checks it against EndIdx or for sign.
	    /// </summary>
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
	    /// Wraps an InboxItemSearchOrderParamDataContract value and can be compared with a string
	    /// through that node's == and != operators.
	    /// </summary>
	    private InboxItemSearchOrderParamValueNode _orderParam;
	    public virtual InboxItemSearchOrderParamValueNode OrderParam
	    {
	        get { return _orderParam; }
	        protected set
	        {
	            _orderParam = value;
	        }
	    }
	    
	    
	    
	    private BooleanValueNode _getAuditFields;
	    public virtual BooleanValueNode GetAuditFields
	    {
	        get { return _getAuditFields; }
	        protected set
	        {
	            _getAuditFields = value;
	        }
	    }
	    
	    
	    
	    /// <summary>
	    /// True if the model itself or any child reports a change. For example, if only EndIdx is
	    /// edited, the whole parameters object reads as dirty. Because it uses the fields rather
	    /// than the virtual properties, a subclass that overrides a property getter does not change
	    /// this result.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get { 
	  	     return base.IsDirty || _inboxState.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty || _getAuditFields.IsDirty;
	  	   }
	    }
	}
	
	
	
	
	[Serializable]
	public abstract partial class InboxItemSearchQueryParametersModelValidatorGenerated : NodeValidator<InboxItemSearchQueryParametersModel> 
	{    
		
		
		/// <summary>
		/// No rules are applied here: returnValue stays true.
		/// </summary>
		protected override bool OnValidate(InboxItemSearchQueryParametersModel node)	
		{
			bool returnValue = true;
			
			
			return returnValue;
		}
	}
	
	[Serializable]
	public abstract partial class InboxItemSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<InboxItemSearchQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Wraps a parameters model as a single node value, either empty or around a given
		/// instance.
		/// </summary>
		public InboxItemSearchQueryParametersModelValueNodeGenerated() : base () {}
		public InboxItemSearchQueryParametersModelValueNodeGenerated(InboxItemSearchQueryParametersModel value) : base (value) {}
		#endregion
	}
	
	[Serializable]
	public abstract partial class InboxItemSearchQueryParametersModelCollectionGenerated : NodeBase<InboxItemSearchQueryParametersModel>
	{
	}
	
	
	[Serializable]
	public abstract partial class InboxItemSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<InboxItemSearchQueryParametersModelValueNode, InboxItemSearchQueryParametersModel>
	{        
	}

}
