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
	// - "Class name" = "ExpiringCreditsModel"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForObject"
	// - "ModelName" = "ExpiringCreditsModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "ExpiringCredits"
	// - "NodeCommonFilterName" = "ExpiringCreditsModel"
	// - "ContextParameterType" = "object"
	// }
	[Serializable]
	public  class ExpiringCreditsModel : ExpiringCreditsModelGenerated
	{
		/// <summary>
		/// Parameterless constructor that defers all setup to the generated base. Keep it public
		/// and parameterless, since the model value node and collection companions build instances
		/// through their own constructors.
		/// </summary>
		public ExpiringCreditsModel() : base()
		{			
		}
	}
}
