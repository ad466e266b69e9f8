/*
 * Collection node whose items are ExpiringCreditsModelValueNode instances, each wrapping one
 * ExpiringCreditsModel. The element and value types are fixed by
 * ExpiringCreditsModelValueNodeCollectionValueNodeGenerated, which derives from
 * MVCEntityModelValueNodeCollectionBase; this class declares no members of its own.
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
	// - "Class name" = "ExpiringCreditsModelValueNodeCollectionValueNode"
	// - "ClassOrViewModelPrefix" = "ExpiringCredits"
	// - "ModelType" = "ModelCollectionValueNode"
	// - "ModelName" = "ExpiringCreditsModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "ExpiringCredits"
	// - "NodeCommonFilterName" = "ExpiringCreditsModel"
	// }
	[Serializable]
	public  class ExpiringCreditsModelValueNodeCollectionValueNode : ExpiringCreditsModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Only chains to the base constructor, so a new collection starts with whatever contents
		/// the base sets up.
		/// </summary>
		public ExpiringCreditsModelValueNodeCollectionValueNode() : base()
		{			
		}
	}
}
