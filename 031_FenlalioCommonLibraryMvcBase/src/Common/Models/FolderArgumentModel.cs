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
	// - "Class name" = "FolderArgumentModel"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForObject"
	// - "ModelName" = "FolderArgumentModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderArgument"
	// - "NodeCommonFilterName" = "FolderArgumentModel"
	// }
	[Serializable]
	public  class FolderArgumentModel : FolderArgumentModelGenerated
	{
		/// <summary>
		/// Parameterless constructor required by Clone, which builds a new FolderArgumentModel with
		/// it. The base constructor creates the child nodes before Clone copies values into them.
		/// </summary>
		public FolderArgumentModel() : base()
		{			
		}
	}
}
