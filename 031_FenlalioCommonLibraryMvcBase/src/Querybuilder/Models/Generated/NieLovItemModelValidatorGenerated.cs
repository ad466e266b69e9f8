/*
 * Abstract validator for NieLovItemModel. OnValidate ignores the node and returns true, so every
 * item passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	public abstract class NieLovItemModelValidatorGenerated : NodeValidator<NieLovItemModel>
	{
		protected override bool OnValidate(NieLovItemModel node)
		{
			bool isValid = true;
	        return isValid;
		}
	}

}
