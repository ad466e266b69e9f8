/*
 * Bases for a query parameter model made of four child tree nodes: a string Code, Int64 StartIdx
 * and EndIdx, and an OrderParam node holding an optional
 * GetSentenceListByCodeOrderParamDataContract value. The constructor builds and attaches the nodes
 * in that order, then assigns the model's validator. IsDirty reports a change in the model itself
 * or in any of the four nodes. The remaining bases wrap the model as a value node, a collection
 * and a collection value node.
 */
using System;
using System.Security.Permissions;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Services.Contracts.Core;
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNode _code;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private GetSentenceListByCodeOrderParamValueNode _orderParam;
		
		public virtual StringValueNode Code
		{
			get
			{
				return this._code;
			}
			
			protected set
			{
				this._code = value;
			}
		}
		
		
		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return this._startIdx;
			}
			
			protected set
			{
				this._startIdx = value;
			}
		}
		
		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return this._endIdx;
			}
			
			protected set
			{
				this._endIdx = value;
			}
		}
		
		public virtual GetSentenceListByCodeOrderParamValueNode OrderParam
		{
			get
			{
				return this._orderParam;
			}
			
			protected set
			{
				this._orderParam = value;
			}
		}
		
		/// <summary>
		/// Short-circuits at the first dirty source and reads the backing fields, so an overridden
		/// property getter is not consulted.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this._code.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
			}
		}
		
		/// <summary>
		/// Every field must be set here because IsDirty dereferences each one. The virtual setters
		/// let a derived override run before the derived constructor body.
		/// </summary>
		public GetSentenceListByCodeQueryParametersModelGenerated() : 
				base()
		{
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(this.StartIdx);
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(this.EndIdx);
			this.OrderParam = new GetSentenceListByCodeOrderParamValueNode();
			this.AddChildNode(this.OrderParam);
			this.Validator = new GetSentenceListByCodeQueryParametersModelValidator();
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryParametersModelValidatorGenerated : NodeValidator<GetSentenceListByCodeQueryParametersModel>
	{
		/// <summary>
		/// Accepts every node without reading any field, so for example a StartIdx greater than
		/// EndIdx still passes this check.
		/// </summary>
		protected override bool OnValidate(GetSentenceListByCodeQueryParametersModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetSentenceListByCodeQueryParametersModel>
	{
		public GetSentenceListByCodeQueryParametersModelValueNodeGenerated() : 
				base()
		{
		}
		
		public GetSentenceListByCodeQueryParametersModelValueNodeGenerated(GetSentenceListByCodeQueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryParametersModelCollectionGenerated : NodeBase<GetSentenceListByCodeQueryParametersModel>
	{
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSentenceListByCodeQueryParametersModelValueNode, GetSentenceListByCodeQueryParametersModel>
	{
	}
}
