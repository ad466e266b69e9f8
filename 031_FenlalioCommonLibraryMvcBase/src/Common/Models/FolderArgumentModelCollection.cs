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
	// - "Class name" = "FolderArgumentModelCollection"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForCollection"
	// - "ModelName" = "FolderArgumentModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderArgument"
	// - "NodeCommonFilterName" = "FolderArgumentModel"
	// }
	[Serializable]
	public  class FolderArgumentModelCollection : FolderArgumentModelCollectionGenerated
	{
		/// <summary>
		/// Public parameterless constructor for the folder argument collection. It adds nothing, so
		/// all collection behaviour comes from the generated NodeBase parent it derives from.
		/// </summary>
		public FolderArgumentModelCollection() : base()
		{			
		}
	}
}
