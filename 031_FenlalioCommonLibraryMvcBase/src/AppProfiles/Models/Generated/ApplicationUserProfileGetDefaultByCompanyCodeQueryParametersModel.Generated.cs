/*
 * Generated base for the company-code query parameters. The constructor creates four child value
 * nodes, CompanyCode, StartIdx, EndIdx and OrderParam, and registers them with the tree, and the
 * model is dirty when the base or any of them is. It derives from MVCModelBase rather than the
 * entity base used by the edit-mode model, and it has no Clone. The validator accepts every model,
 * and the value node, collection and collection value node bases only forward to their library
 * types.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Generated model
	/// </summary>
	[Serializable]
	public abstract class ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
				
   		/// <summary>
   		/// Each child is stored in a backing field and exposed through a virtual property with a
   		/// protected setter, so subclasses can override the property or replace the node.
   		/// </summary>
   		private  global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode; 

		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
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
				
   		/// <summary>
   		/// StartIdx and EndIdx are plain Int64 nodes. Neither this class nor its generated
   		/// validator checks their range or their order relative to each other.
   		/// </summary>
   		private  global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx; 

		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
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
				
   		private  global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx; 

		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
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
				
   		/// <summary>
   		/// Uses the enum value node from the OrderParam file, so the order parameter can be
   		/// compared with an enum name string through == and !=.
   		/// </summary>
   		private  ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode _orderParam; 

		public virtual ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode OrderParam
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
	/// Relies on all four backing fields being non-null, which the constructor sets up.
	/// </summary>
	public override	bool IsDirty
		{
			get 
			{ 
				return 
					base.IsDirty 
					|| _companyCode.IsDirty
					|| _startIdx.IsDirty
					|| _endIdx.IsDirty
					|| _orderParam.IsDirty
					;
			}
		}		
		
		/// <summary>
		/// Creates each node and registers it with AddChildNode in declaration order, then attaches
		/// the concrete validator.
		/// </summary>
		public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelGenerated()
	       : base()
		{
		   CompanyCode=new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		   AddChildNode(CompanyCode);
		   StartIdx=new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
		   AddChildNode(StartIdx);
		   EndIdx=new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
		   AddChildNode(EndIdx);
		   OrderParam=new ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode();
		   AddChildNode(OrderParam);
		 Validator = new ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValidator();
		}




	}
	
	[Serializable]
	public abstract class  ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel>
	{
		/// <summary>
		/// Implement model's particular validation behaviour
		/// </summary>
		protected override bool OnValidate(ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel node)
		{
		    // Generated with no rules, so any set of parameters validates as true whatever its
		    // index or company code values.
		    bool result = true;
		    return result;
		}
	}
	
	/// <summary>
	/// Generated model value node
	/// </summary>
	[Serializable]
	public abstract class  ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel>
	{
	    public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeGenerated()
	    :base()
	    {
	    }
	    public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeGenerated(ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel value)
	    :base(value)
	    {
	    }
	}

	
	/// <summary>
	/// The collection base is a NodeBase over the concrete model type.
	/// </summary>
	[Serializable]
	public abstract class  ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel>
	{
	}


	/// <summary>
	/// Generated model collection value node
	/// </summary>
	[Serializable]
	public abstract class  ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode, ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel>
	{
	}	
}
