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
	// - "Class name" = "FolderEditModelValidator"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForObject"
	// - "NodeName" = "FolderEdit"
	// - "ModelName" = "FolderEditModel"
	// - "NodeCommonFilterName" = "FolderEditModel"
	// - "ContextParameterType" = "DocumentRepositoryBrowserContext"
	// }
	[Serializable]
	public  class FolderEditModelValidator : FolderEditModelValidatorGenerated
	{
		/// <summary>
		/// Validator for FolderEditModel. The constructor adds nothing, and the generated
		/// OnValidate always returns true, so no rules apply unless this class overrides it.
		/// </summary>
		public FolderEditModelValidator() : base()
		{			
		}
	}
}
