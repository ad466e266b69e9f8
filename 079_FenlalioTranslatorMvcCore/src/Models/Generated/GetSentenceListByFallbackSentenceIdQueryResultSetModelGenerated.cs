/*
 * Bases for a query result model holding three child tree nodes: a string Code, an Int64 Id and a
 * SentenceType node. The constructor creates and attaches them, then assigns the model's
 * validator. IsDirty reports whether the model or any of its nodes changed, and a value node base
 * lets the model sit inside another tree.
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
	public abstract class GetSentenceListByFallbackSentenceIdQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _code;
		private Int64ValueNode _id;
		private SentenceTypeValueNode _sentenceType;
		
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
		
		/// <summary>
		/// Stops at the first source that reports dirty, checking base, Code, Id, then
		/// SentenceType, via the fields rather than the virtual getters.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this._code.IsDirty || this._id.IsDirty || this._sentenceType.IsDirty;
			}
		}
		
		/// <summary>
		/// Each field is set before IsDirty can read it. The virtual setters let a derived override
		/// run before the derived constructor body.
		/// </summary>
		public GetSentenceListByFallbackSentenceIdQueryResultSetModelGenerated() : 
				base()
		{
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
			this.Id = new Int64ValueNode();
			this.AddChildNode(this.Id);
			this.SentenceType = new SentenceTypeValueNode();
			this.AddChildNode(this.SentenceType);
			this.Validator = new GetSentenceListByFallbackSentenceIdQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByFallbackSentenceIdQueryResultSetModelValidatorGenerated : NodeValidator<GetSentenceListByFallbackSentenceIdQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for every node; no field is checked.
		/// </summary>
		protected override bool OnValidate(GetSentenceListByFallbackSentenceIdQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	
	[Serializable]
	public abstract class GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetSentenceListByFallbackSentenceIdQueryResultSetModel>
	{
		public GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeGenerated() : 
				base()
		{
		}
		
		public GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeGenerated(GetSentenceListByFallbackSentenceIdQueryResultSetModel value) : 
				base(value)
		{
		}
	}
}
