/*
 * Sets the validation rule for the system requirements model: OnValidate ignores the node it is
 * given and returns true, so every model passes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	

	
	[Serializable]
	public abstract class SystemRequirementsValidatorCommonModelValidatorGenerated : NodeValidator<SystemRequirementsValidatorCommonModel>
	{
		protected override bool OnValidate(SystemRequirementsValidatorCommonModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
