/*
 * Concrete Serializable validator for the entity property model, attached by the model's
 * constructor; it adds no checks to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigEntityPropertyModelValidator : ImpExpConfigEntityPropertyModelValidatorGenerated 
	{

	}
}
