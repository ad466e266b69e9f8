/*
 * Builds the model for one row of sentence-search results: an Int64 id, a code and a sentence
 * type. It follows the same pattern as the parameters model: create and register each child in the
 * constructor, OR their dirty flags, and attach a validator. The file also defines a validator
 * base that accepts every model, a value-node wrapper and two collection bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
	public abstract class SentenceSearchQueryResultSetModelGenerated : MVCModelBase
	{

		private Int64ValueNode _id;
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

		private StringValueNode _code;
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

		private SentenceTypeValueNode _sentenceType;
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
		/// True when the base or any of the id, code or sentence-type children has changed; each
		/// field must hold a node, which the constructor guarantees.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				return 
					base.IsDirty || 
					this._id.IsDirty || 
					this._code.IsDirty || 
					this._sentenceType.IsDirty;
			}
		}

		/// <summary>
		/// Children are created and registered in declaration order before the validator is set.
		/// </summary>
		public SentenceSearchQueryResultSetModelGenerated() : base()
		{
		
			this.Id = new Int64ValueNode();
			this.AddChildNode(this.Id);
		
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
		
			this.SentenceType = new SentenceTypeValueNode();
			this.AddChildNode(this.SentenceType);
		
			this.Validator = new SentenceSearchQueryResultSetModelValidator();
		}
	}
	
    [Serializable]
	public abstract class SentenceSearchQueryResultSetModelValidatorGenerated : NodeValidator<SentenceSearchQueryResultSetModel>
	{
		
		/// <summary>
		/// Always returns true, so result rows pass validation unchanged.
		/// </summary>
		protected override bool OnValidate(SentenceSearchQueryResultSetModel node)
		{
			bool successfulValidation = true;
			return successfulValidation;
		}
	}

	[Serializable]
	public abstract class SentenceSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SentenceSearchQueryResultSetModel>
	{

		public SentenceSearchQueryResultSetModelValueNodeGenerated() : base() { }
		public SentenceSearchQueryResultSetModelValueNodeGenerated(SentenceSearchQueryResultSetModel value) : base(value) { }
	}
	
    [Serializable]
	public abstract class SentenceSearchQueryResultSetModelCollectionGenerated : NodeBase<SentenceSearchQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class SentenceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceSearchQueryResultSetModelValueNode, SentenceSearchQueryResultSetModel>
	{
	}
}
