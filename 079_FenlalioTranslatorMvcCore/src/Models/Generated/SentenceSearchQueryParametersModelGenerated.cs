/*
 * Builds the sentence-search parameter model as a tree node. It holds ten value-node children:
 * four word filters, a code, a sentence type, a search value, start and end indices, and an order
 * parameter. The constructor creates each child and registers it, then attaches the validator.
 * IsDirty combines the base flag with each child's flag, so all children must exist first. The
 * file also defines a validator base that accepts every model, a value-node wrapper, and two
 * collection bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
	public abstract class SentenceSearchQueryParametersModelGenerated : MVCModelBase
	{

		private StringValueNode _allWords2Search;
		public virtual StringValueNode AllWords2Search
		{
			get 
			{
				return this._allWords2Search; 
			}
			// Only derived classes can replace a child, and this setter does not register the new
			// node as a child; the constructor's AddChildNode call does that for the initial node.
			protected set
			{
				this._allWords2Search = value;
			}
		}

		private StringValueNode _exactPhrase2Search;
		public virtual StringValueNode ExactPhrase2Search
		{
			get 
			{
				return this._exactPhrase2Search; 
			}
			protected set
			{
				this._exactPhrase2Search = value;
			}
		}

		private StringValueNode _oneOrMoreWords2Search;
		public virtual StringValueNode OneOrMoreWords2Search
		{
			get 
			{
				return this._oneOrMoreWords2Search; 
			}
			protected set
			{
				this._oneOrMoreWords2Search = value;
			}
		}

		private StringValueNode _wordsToExclude2Search;
		public virtual StringValueNode WordsToExclude2Search
		{
			get 
			{
				return this._wordsToExclude2Search; 
			}
			protected set
			{
				this._wordsToExclude2Search = value;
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

		private StringValueNode _valueToSearch;
		public virtual StringValueNode ValueToSearch
		{
			get 
			{
				return this._valueToSearch; 
			}
			protected set
			{
				this._valueToSearch = value;
			}
		}

		private Int64ValueNode _startIdx;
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

		private Int64ValueNode _endIdx;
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

		private SentenceSearchOrderParamValueNode _orderParam;
		public virtual SentenceSearchOrderParamValueNode OrderParam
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
		/// True if the base or any of the ten children reports a change; evaluation stops at the
		/// first true one. It reads the fields directly, so each must hold a node, as the
		/// constructor ensures.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				return 
					base.IsDirty || 
					this._allWords2Search.IsDirty || 
					this._exactPhrase2Search.IsDirty || 
					this._oneOrMoreWords2Search.IsDirty || 
					this._wordsToExclude2Search.IsDirty || 
					this._code.IsDirty || 
					this._sentenceType.IsDirty || 
					this._valueToSearch.IsDirty || 
					this._startIdx.IsDirty || 
					this._endIdx.IsDirty || 
					this._orderParam.IsDirty;
			}
		}

		public SentenceSearchQueryParametersModelGenerated() : base()
		{
		
			// Each node is created and then added with AddChildNode so the base tree tracks it;
			// registration follows declaration order.
			this.AllWords2Search = new StringValueNode();
			this.AddChildNode(this.AllWords2Search);
		
			this.ExactPhrase2Search = new StringValueNode();
			this.AddChildNode(this.ExactPhrase2Search);
		
			this.OneOrMoreWords2Search = new StringValueNode();
			this.AddChildNode(this.OneOrMoreWords2Search);
		
			this.WordsToExclude2Search = new StringValueNode();
			this.AddChildNode(this.WordsToExclude2Search);
		
			this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
		
			this.SentenceType = new SentenceTypeValueNode();
			this.AddChildNode(this.SentenceType);
		
			this.ValueToSearch = new StringValueNode();
			this.AddChildNode(this.ValueToSearch);
		
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(this.StartIdx);
		
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(this.EndIdx);
		
			this.OrderParam = new SentenceSearchOrderParamValueNode();
			this.AddChildNode(this.OrderParam);
		
			// The validator is attached last, after all children exist; it is the concrete
			// subclass, which inherits the always-true OnValidate below.
			this.Validator = new SentenceSearchQueryParametersModelValidator();
		}
	}
	
    [Serializable]
	public abstract class SentenceSearchQueryParametersModelValidatorGenerated : NodeValidator<SentenceSearchQueryParametersModel>
	{
		
		/// <summary>
		/// Returns true without inspecting the node, so validation through this class never fails;
		/// rules for search parameters would be added here or in the subclass.
		/// </summary>
		protected override bool OnValidate(SentenceSearchQueryParametersModel node)
		{
			bool successfulValidation = true;
			return successfulValidation;
		}
	}

	[Serializable]
	public abstract class SentenceSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SentenceSearchQueryParametersModel>
	{

		public SentenceSearchQueryParametersModelValueNodeGenerated() : base() { }
		/// <summary>
		/// Wraps an existing parameters model as this node's value.
		/// </summary>
		public SentenceSearchQueryParametersModelValueNodeGenerated(SentenceSearchQueryParametersModel value) : base(value) { }
	}
	
    [Serializable]
	public abstract class SentenceSearchQueryParametersModelCollectionGenerated : NodeBase<SentenceSearchQueryParametersModel>
	{
	}

	[Serializable]
	public abstract class SentenceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceSearchQueryParametersModelValueNode, SentenceSearchQueryParametersModel>
	{
	}
}
