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
	// - "Class name" = "FolderEditModelCollection"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForCollection"
	// - "ModelName" = "FolderEditModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderEdit"
	// - "NodeCommonFilterName" = "FolderEditModel"
	// - "ContextParameterType" = "DocumentRepositoryBrowserContext"
	// }
	[Serializable]
	public  class FolderEditModelCollection : FolderEditModelCollectionGenerated
	{
		/// <summary>
		/// Public parameterless constructor for the folder edit collection. It adds no state, so
		/// all collection behaviour comes from the generated NodeBase parent it derives from.
		/// </summary>
		public FolderEditModelCollection() : base()
		{			
		}
	}
}
