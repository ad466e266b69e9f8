/*
 * Bases for a query parameter model with one child tree node, the Int64 FallBackSentenceId. The
 * constructor creates and attaches that node and assigns the model's validator. IsDirty is true
 * when either the model itself or that node reports a change. Further bases wrap the model as a
 * value node, a collection and a collection value node.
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
	public abstract class GetSentenceListByFallbackSentenceIdQueryParametersModelGenerated : MVCModelBase
	{
		private Int64ValueNode _fallBackSentenceId;
		
		public virtual Int64ValueNode FallBackSentenceId
		{
			get
			{
				return this._fallBackSentenceId;
			}
			
			protected set
			{
				this._fallBackSentenceId = value;
			}
		}
		
		/// <summary>
		/// Reads the backing field, not the virtual property, so it depends on the constructor
		/// having set it.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this._fallBackSentenceId.IsDirty;
			}
		}
		
		/// <summary>
		/// Setting FallBackSentenceId through its virtual setter lets a derived override run before
		/// the derived constructor body.
		/// </summary>
		public GetSentenceListByFallbackSentenceIdQueryParametersModelGenerated() : 
				base()
		{
			this.FallBackSentenceId = new Int64ValueNode();
			this.AddChildNode(this.FallBackSentenceId);
			this.Validator = new GetSentenceListByFallbackSentenceIdQueryParametersModelValidator();
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByFallbackSentenceIdQueryParametersModelValidatorGenerated : NodeValidator<GetSentenceListByFallbackSentenceIdQueryParametersModel>
	{
		/// <summary>
		/// Returns true for every node, whatever FallBackSentenceId holds.
		/// </summary>
		protected override bool OnValidate(GetSentenceListByFallbackSentenceIdQueryParametersModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetSentenceListByFallbackSentenceIdQueryParametersModel>
	{
		public GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodeGenerated() : 
				base()
		{
		}
		
		public GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodeGenerated(GetSentenceListByFallbackSentenceIdQueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByFallbackSentenceIdQueryParametersModelCollectionGenerated : NodeBase<GetSentenceListByFallbackSentenceIdQueryParametersModel>
	{
	}
	
	/// <summary>
	/// Declares no members; everything comes from MVCModelValueNodeCollectionBase with the value
	/// node and model types as arguments.
	/// </summary>
	[Serializable]
	public abstract class GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode, GetSentenceListByFallbackSentenceIdQueryParametersModel>
	{
	}
}
