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
	// - "Class name" = "FolderEditModelValueNodeCollectionValueNode"
	// - "ClassOrViewModelPrefix" = "FolderEdit"
	// - "ModelType" = "ModelCollectionValueNode"
	// - "ModelName" = "FolderEditModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderEdit"
	// - "NodeCommonFilterName" = "FolderEditModel"
	// - "ContextParameterType" = "DocumentRepositoryBrowserContext"
	// }
	[Serializable]
	public  class FolderEditModelValueNodeCollectionValueNode : FolderEditModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Public parameterless constructor for the value node holding a collection of folder edit
		/// value nodes; all item handling is inherited from the generated base classes it derives
		/// from.
		/// </summary>
		public FolderEditModelValueNodeCollectionValueNode() : base()
		{			
		}
	}
}
