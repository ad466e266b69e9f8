/*
 * Generated base layer for one duplicate-finding result: a code string, a sentence type and a
 * duplicate count. SentenceType uses SentenceTypeValueNode, the same node type that
 * CoreModelsAdapter's sentence-type Transform overloads convert to and from
 * SentenceTypeDataContract. The constructor creates and registers the three children in order and
 * attaches the concrete validator. IsDirty ORs the model's own flag with each child's. Validation
 * accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.SOA; 
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Models;



namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class FindDuplicatesQueryResultSetModelGenerated : MVCModelBase
	{

private StringValueNode _code;


public virtual StringValueNode Code 
{ 
  get 
  { 
    return _code;
  } 
  protected set 
  { 
    _code = value;
  }
}


/// <summary>
/// Unlike the other two children, this one is a typed value node holding a sentence type rather
/// than a string or integer node.
/// </summary>
private SentenceTypeValueNode _sentenceType;


public virtual SentenceTypeValueNode SentenceType 
{ 
  get 
  { 
    return _sentenceType;
  } 
  protected set 
  { 
    _sentenceType = value;
  }
}


private Int32ValueNode _numDuplicates;


public virtual Int32ValueNode NumDuplicates 
{ 
  get 
  { 
    return _numDuplicates;
  } 
  protected set 
  { 
    _numDuplicates = value;
  }
}



		/// <summary>
		/// Reads each backing field directly, so the three children the constructor assigns must
		/// not be replaced with null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return 					base.IsDirty
					 || _code.IsDirty
					 || _sentenceType.IsDirty
					 || _numDuplicates.IsDirty
				;
			}
		}
		/// <summary>
		/// Registration order Code, SentenceType, NumDuplicates sets the child order; the validator
		/// is created after the children.
		/// </summary>
		public FindDuplicatesQueryResultSetModelGenerated()
		{

            //initialize child nodes of this node
            
				Code = new StringValueNode();
				this.AddChildNode(Code);
			


            
				SentenceType = new SentenceTypeValueNode();
				this.AddChildNode(SentenceType);
			


            
				NumDuplicates = new Int32ValueNode();
				this.AddChildNode(NumDuplicates);
			


			this.Validator = new FindDuplicatesQueryResultSetModelValidator();
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class FindDuplicatesQueryResultSetModelValidatorGenerated : NodeValidator<FindDuplicatesQueryResultSetModel>
	{
		/// <summary>
		/// Accepts every model; no rule is checked.
		/// </summary>
		protected override bool OnValidate(FindDuplicatesQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class FindDuplicatesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<FindDuplicatesQueryResultSetModel>
	{

		public FindDuplicatesQueryResultSetModelValueNodeGenerated()
		{
		}

		public FindDuplicatesQueryResultSetModelValueNodeGenerated(FindDuplicatesQueryResultSetModel value)
		: base(value)
		{
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class FindDuplicatesQueryResultSetModelCollectionGenerated : NodeBase<FindDuplicatesQueryResultSetModel>
	{}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class FindDuplicatesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FindDuplicatesQueryResultSetModelValueNode, FindDuplicatesQueryResultSetModel>
	{}
}
