/*
 * Validator for ExpiringCreditsModel nodes that adds nothing to
 * ExpiringCreditsModelValidatorGenerated, so every validation rule it applies comes from that base
 * class.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models 
{ 
	// BEGIN TEMPLATE NamingConventionTemplate {
	// - "Class name" = "ExpiringCreditsModelValidator"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForObject"
	// - "NodeName" = "ExpiringCredits"
	// - "ModelName" = "ExpiringCreditsModel"
	// - "NodeCommonFilterName" = "ExpiringCreditsModel"
	// }
	[Serializable]
	public  class ExpiringCreditsModelValidator : ExpiringCreditsModelValidatorGenerated
	{
		/// <summary>
		/// Sets up no state of its own and only chains to the base constructor.
		/// </summary>
		public ExpiringCreditsModelValidator() : base()
		{			
		}
	}
}
