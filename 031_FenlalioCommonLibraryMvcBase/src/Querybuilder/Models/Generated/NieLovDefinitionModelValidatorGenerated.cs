/*
 * Abstract validator for NieLovDefinitionModel. Its OnValidate returns true without looking at the
 * node, so every definition passes this check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	public abstract class NieLovDefinitionModelValidatorGenerated : NodeValidator<NieLovDefinitionModel>
	{
		protected override bool OnValidate(NieLovDefinitionModel node)
		{
			bool isValid = true;
	        return isValid;
		}
	}

}
