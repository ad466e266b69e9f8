/*
 * Generated base layer for the count-translations query parameters model. The model base builds a
 * single string child node, Dummy, registers it as a child and attaches the concrete validator.
 * IsDirty combines the base flag with that child's flag. The validator base accepts every model,
 * and the value-node and collection bases only fix generic type arguments for the tree-model
 * library.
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
	public abstract partial class CountTranslationsQueryParametersModelGenerated : MVCModelBase
	{

/// <summary>
/// Written only through the protected setter; the constructor assigns it before IsDirty can be
/// read, and IsDirty dereferences it without a null check.
/// </summary>
private StringValueNode _dummy;


public virtual StringValueNode Dummy 
{ 
  get 
  { 
    return _dummy;
  } 
  protected set 
  { 
    _dummy = value;
  }
}



		public override bool IsDirty
		{
			get
			{
				return 					base.IsDirty
					 || _dummy.IsDirty
				;
			}
		}
		/// <summary>
		/// The child is created and assigned before AddChildNode, so the registered child is the
		/// same instance Dummy returns; the validator is assigned last.
		/// </summary>
		public CountTranslationsQueryParametersModelGenerated()
		{

            //initialize child nodes of this node
            
				Dummy = new StringValueNode();
				this.AddChildNode(Dummy);
			


			this.Validator = new CountTranslationsQueryParametersModelValidator();
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryParametersModelValidatorGenerated : NodeValidator<CountTranslationsQueryParametersModel>
	{
		/// <summary>
		/// Returns true for every input; no field is checked.
		/// </summary>
		protected override bool OnValidate(CountTranslationsQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CountTranslationsQueryParametersModel>
	{

		public CountTranslationsQueryParametersModelValueNodeGenerated()
		{
		}

		public CountTranslationsQueryParametersModelValueNodeGenerated(CountTranslationsQueryParametersModel value)
		: base(value)
		{
		}
	}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryParametersModelCollectionGenerated : NodeBase<CountTranslationsQueryParametersModel>
	{}
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable()]
	public abstract partial class CountTranslationsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CountTranslationsQueryParametersModelValueNode, CountTranslationsQueryParametersModel>
	{}
}
