/*
 * Bases for a query result model that holds four child tree nodes: a string Code, an Int64 Id, a
 * SentenceType node and an Int64 FallBackSentence. The constructor creates each node, attaches it
 * as a child and assigns the model's validator. IsDirty then combines the base flag with each
 * node's own flag. Companion bases wrap the model as a single value node, a node collection and a
 * collection value node.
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
	public abstract class GetSentenceDataForCacheQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _code;
		private Int64ValueNode _id;
		private SentenceTypeValueNode _sentenceType;
		private Int64ValueNode _fallBackSentence;
		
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
		
		public virtual SentenceTypeValueNode SentenceType
		{
			get
			{
				return this._sentenceType;
			}
			
			protected set
			{
				this._sentenceType = value;
			}
		}
		
		public virtual Int64ValueNode FallBackSentence
		{
			get
			{
				return this._fallBackSentence;
			}
			
			protected set
			{
				this._fallBackSentence = value;
			}
		}
		
		/// <summary>
		/// Evaluates left to right and stops at the first source that reports dirty. It reads the
		/// backing fields rather than the virtual properties, so an override of a property getter
		/// does not affect the result.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this._code.IsDirty || this._id.IsDirty || this._sentenceType.IsDirty || this._fallBackSentence.IsDirty;
			}
		}
		
		/// <summary>
		/// Assigns every field before any other member can read it, which IsDirty depends on. The
		/// assignments go through the virtual setters, so a derived override of them runs before
		/// the derived constructor body.
		/// </summary>
		public GetSentenceDataForCacheQueryResultSetModelGenerated() : 
				base()
		{
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
			this.Id = new Int64ValueNode();
			this.AddChildNode(this.Id);
			this.SentenceType = new SentenceTypeValueNode();
			this.AddChildNode(this.SentenceType);
			this.FallBackSentence = new Int64ValueNode();
			this.AddChildNode(this.FallBackSentence);
			this.Validator = new GetSentenceDataForCacheQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
	public abstract class GetSentenceDataForCacheQueryResultSetModelValidatorGenerated : NodeValidator<GetSentenceDataForCacheQueryResultSetModel>
	{
		/// <summary>
		/// Reads no field and returns true for every node.
		/// </summary>
		protected override bool OnValidate(GetSentenceDataForCacheQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	
	[Serializable]
	public abstract class GetSentenceDataForCacheQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetSentenceDataForCacheQueryResultSetModel>
	{
		public GetSentenceDataForCacheQueryResultSetModelValueNodeGenerated() : 
				base()
		{
		}
		
		public GetSentenceDataForCacheQueryResultSetModelValueNodeGenerated(GetSentenceDataForCacheQueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class GetSentenceDataForCacheQueryResultSetModelCollectionGenerated : NodeBase<GetSentenceDataForCacheQueryResultSetModel>
	{
	}
	
	[Serializable]
	public abstract class GetSentenceDataForCacheQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSentenceDataForCacheQueryResultSetModelValueNode, GetSentenceDataForCacheQueryResultSetModel>
	{
	}
}
