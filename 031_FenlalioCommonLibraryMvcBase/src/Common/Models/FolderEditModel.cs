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
	// - "Class name" = "FolderEditModel"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForObject"
	// - "ModelName" = "FolderEditModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderEdit"
	// - "NodeCommonFilterName" = "FolderEditModel"
	// - "ContextParameterType" = "DocumentRepositoryBrowserContext"
	// }
	[Serializable]
	public  class FolderEditModel : FolderEditModelGenerated
	{
		/// <summary>
		/// Both arguments may be null. A null initAction becomes Create on first read of
		/// InitAction, and a null initPerspective reads as Default without being stored.
		/// </summary>
		public FolderEditModel(FolderEditInitActionEnum? initAction, FolderEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{			
		}
	}
}
