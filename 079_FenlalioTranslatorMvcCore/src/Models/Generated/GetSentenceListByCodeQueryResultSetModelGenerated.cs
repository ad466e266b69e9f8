/*
 * Bases for a query result model that carries two child tree nodes, a string Code and an Int64 Id.
 * The constructor creates and attaches both nodes and assigns the model's validator. IsDirty
 * combines the base flag with each node's flag, and the other bases wrap the model as a value
 * node, a collection and a collection value node.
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
	public abstract class GetSentenceListByCodeQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _code;
		private Int64ValueNode _id;
		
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
		
		
		public virtual Int64ValueNode Id
		{
			get
			{
				return this._id;
			}
			
			protected set
			{
				this._id = value;
			}
		}
		
		/// <summary>
		/// Stops at the first dirty source and reads the fields directly, so overriding the Code or
		/// Id getter does not change the result.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this._code.IsDirty || this._id.IsDirty;
			}
		}
		
		/// <summary>
		/// Both fields are set before IsDirty can dereference them. The virtual setters run any
		/// derived override first.
		/// </summary>
		public GetSentenceListByCodeQueryResultSetModelGenerated() : 
				base()
		{
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
			this.Id = new Int64ValueNode();
			this.AddChildNode(this.Id);
			this.Validator = new GetSentenceListByCodeQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetSentenceListByCodeQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for every node without reading Code or Id.
		/// </summary>
		protected override bool OnValidate(GetSentenceListByCodeQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetSentenceListByCodeQueryResultSetModel>
	{
		public GetSentenceListByCodeQueryResultSetModelValueNodeGenerated() : 
				base()
		{
		}
		
		public GetSentenceListByCodeQueryResultSetModelValueNodeGenerated(GetSentenceListByCodeQueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryResultSetModelCollectionGenerated : NodeBase<GetSentenceListByCodeQueryResultSetModel>
	{
	}
	
	[Serializable]
	public abstract class GetSentenceListByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSentenceListByCodeQueryResultSetModelValueNode, GetSentenceListByCodeQueryResultSetModel>
	{
	}
}
