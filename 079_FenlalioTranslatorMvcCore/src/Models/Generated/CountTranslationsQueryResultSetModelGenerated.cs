/*
 * Generated base layer for one row of count-translations results: a language name and a language
 * code as string nodes, and a translation count as an Int32 node. The model constructor creates
 * each of the three children, registers them with AddChildNode in that order, then attaches the
 * concrete validator. IsDirty reports true if the model itself or any of the three children is
 * dirty. The validator accepts every model, and the remaining bases only bind generic arguments.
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
	public abstract partial class CountTranslationsQueryResultSetModelGenerated : MVCModelBase
	{

/// <summary>
/// Each backing field is written once, by the constructor through the protected setter, and read
/// directly by IsDirty, which assumes it is non-null.
/// </summary>
private StringValueNode _languageName;


public virtual StringValueNode LanguageName 
{ 
  get 
  { 
    return _languageName;
  } 
  protected set 
  { 
    _languageName = value;
  }
}


private StringValueNode _languageCode;


public virtual StringValueNode LanguageCode 
{ 
  get 
  { 
    return _languageCode;
  } 
  protected set 
  { 
    _languageCode = value;
  }
}


private Int32ValueNode _countTranslations;


public virtual Int32ValueNode CountTranslations 
{ 
  get 
  { 
    return _countTranslations;
  } 
  protected set 
  { 
    _countTranslations = value;
  }
}



		/// <summary>
		/// Short-circuits: once base.IsDirty or an earlier child is true, later children are not
		/// queried.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return 					base.IsDirty
					 || _languageName.IsDirty
					 || _languageCode.IsDirty
					 || _countTranslations.IsDirty
				;
			}
		}
		/// <summary>
		/// Children are registered as LanguageName, LanguageCode, CountTranslations, which fixes
		/// their order among the node's children.
		/// </summary>
		public CountTranslationsQueryResultSetModelGenerated()
		{

            //initialize child nodes of this node
            
				LanguageName = new StringValueNode();
				this.AddChildNode(LanguageName);
			


            
				LanguageCode = new StringValueNode();
				this.AddChildNode(LanguageCode);
			


            
				CountTranslations = new Int32ValueNode();
				this.AddChildNode(CountTranslations);
			


			this.Validator = new CountTranslationsQueryResultSetModelValidator();
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryResultSetModelValidatorGenerated : NodeValidator<CountTranslationsQueryResultSetModel>
	{
		/// <summary>
		/// Always valid; the result set carries no rules.
		/// </summary>
		protected override bool OnValidate(CountTranslationsQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CountTranslationsQueryResultSetModel>
	{

		public CountTranslationsQueryResultSetModelValueNodeGenerated()
		{
		}

		public CountTranslationsQueryResultSetModelValueNodeGenerated(CountTranslationsQueryResultSetModel value)
		: base(value)
		{
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryResultSetModelCollectionGenerated : NodeBase<CountTranslationsQueryResultSetModel>
	{}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CountTranslationsQueryResultSetModelValueNode, CountTranslationsQueryResultSetModel>
	{}
}
