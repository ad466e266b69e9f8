/*
 * Concrete validator that the generated model constructor attaches; it adds no rules, so the
 * generated OnValidate, which always returns true, applies.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public class AddBusinessUnitsModelValidator : AddBusinessUnitsModelValidatorGenerated
	{
	}
}
