/*
 * Collection node of FolderArgumentModelValueNode items, each holding a FolderArgumentModel. Its
 * types come from FolderArgumentModelValueNodeCollectionValueNodeGenerated over
 * MVCEntityModelValueNodeCollectionBase, and it declares nothing further.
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
	// - "Class name" = "FolderArgumentModelValueNodeCollectionValueNode"
	// - "ClassOrViewModelPrefix" = "FolderArgument"
	// - "ModelType" = "ModelCollectionValueNode"
	// - "ModelName" = "FolderArgumentModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderArgument"
	// - "NodeCommonFilterName" = "FolderArgumentModel"
	// }
	[Serializable]
	public  class FolderArgumentModelValueNodeCollectionValueNode : FolderArgumentModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds no setup, so a fresh instance has exactly the contents the base constructor gives
		/// it.
		/// </summary>
		public FolderArgumentModelValueNodeCollectionValueNode() : base()
		{			
		}
	}
}
