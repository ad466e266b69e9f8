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
	// - "Class name" = "FolderArgumentModelValidator"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForObject"
	// - "NodeName" = "FolderArgument"
	// - "ModelName" = "FolderArgumentModel"
	// - "NodeCommonFilterName" = "FolderArgumentModel"
	// }
	[Serializable]
	public  class FolderArgumentModelValidator : FolderArgumentModelValidatorGenerated
	{
		/// <summary>
		/// Validator for FolderArgumentModel. The constructor adds nothing, and the generated
		/// OnValidate always succeeds, so no rules apply unless this class overrides it.
		/// </summary>
		public FolderArgumentModelValidator() : base()
		{			
		}
	}
}
