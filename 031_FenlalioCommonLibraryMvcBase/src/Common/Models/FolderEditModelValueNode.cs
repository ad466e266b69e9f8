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
	// - "Class name" = "FolderEditModelValueNode"
	// - "ClassOrViewModelPrefix" = "FolderEdit"
	// - "ModelType" = "ModelValueNode"
	// - "ModelName" = "FolderEditModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "FolderEdit"
	// - "NodeCommonFilterName" = "FolderEditModel"
	// - "ContextParameterType" = "DocumentRepositoryBrowserContext"
	// }
	[Serializable]
	public  class FolderEditModelValueNode : FolderEditModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a node without a model. The other overload wraps an existing folder edit model;
		/// both only forward to the generated base and add no setup of their own.
		/// </summary>
		public FolderEditModelValueNode() : base()
		{			
		}
		/// <summary>
		/// Wraps the given folder edit model in this value node; null handling is left entirely to
		/// the generated base.
		/// </summary>
		public FolderEditModelValueNode(FolderEditModel value) : base (value) 
		{
		}		
	}
}
