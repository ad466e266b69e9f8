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
	// - "Class name" = "ExpiringCreditsModelValueNode"
	// - "ClassOrViewModelPrefix" = "ExpiringCredits"
	// - "ModelType" = "ModelValueNode"
	// - "ModelName" = "ExpiringCreditsModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "ExpiringCredits"
	// - "NodeCommonFilterName" = "ExpiringCreditsModel"
	// - "ContextParameterType" = "object"
	// }
	[Serializable]
	public  class ExpiringCreditsModelValueNode : ExpiringCreditsModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an empty value node with no model attached. The overload below wraps an existing
		/// model; both pass straight through to the generated base without extra work.
		/// </summary>
		public ExpiringCreditsModelValueNode() : base()
		{			
		}
		/// <summary>
		/// Wraps the given model in this value node; what the base does with a null model is not
		/// decided here.
		/// </summary>
		public ExpiringCreditsModelValueNode(ExpiringCreditsModel value) : base (value) 
		{
		}		
	}
}
