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
	// - "Class name" = "ExpiringCreditsModelCollection"
	// - "ClassOrViewModelPrefix" = ""
	// - "ModelType" = "ClassForCollection"
	// - "ModelName" = "ExpiringCreditsModel"
	// - "ModelNamespace" = "Fenlalio.CommonLibrary.MvcBase.Common.Models"
	// - "NodeName" = "ExpiringCredits"
	// - "NodeCommonFilterName" = "ExpiringCreditsModel"
	// }
	[Serializable]
	public  class ExpiringCreditsModelCollection : ExpiringCreditsModelCollectionGenerated
	{
		/// <summary>
		/// Public parameterless constructor for the expiring credits collection. It adds no state,
		/// so any collection behaviour comes entirely from the generated NodeBase parent it derives
		/// from.
		/// </summary>
		public ExpiringCreditsModelCollection() : base()
		{			
		}
	}
}
