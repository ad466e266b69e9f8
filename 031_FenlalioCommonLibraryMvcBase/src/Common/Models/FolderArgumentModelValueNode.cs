/*
 * Value node that wraps a single FolderArgumentModel so the model can sit in a tree. Both
 * constructors pass straight through to FolderArgumentModelValueNodeGenerated and on to
 * MVCEntityModelValueNodeBase.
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
	// - "Class name" = "FolderArgumentModelValueNode"
	// - "ClassOrViewModelPrefix" = "FolderArgument"
	// - "ModelType" = "ModelValueNode"
	// - "ModelName" = "FolderArgumentModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderArgument"
	// - "NodeCommonFilterName" = "FolderArgumentModel"
	// }
	[Serializable]
	public  class FolderArgumentModelValueNode : FolderArgumentModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node without a model; its initial value is whatever the base sets.
		/// </summary>
		public FolderArgumentModelValueNode() : base()
		{			
		}
		/// <summary>
		/// Hands the given model to the base constructor as the node's value.
		/// </summary>
		public FolderArgumentModelValueNode(FolderArgumentModel value) : base (value) 
		{
		}		
	}
}
