/*
 * Abstract base that fixes MVCEntityModelValueNodeCollectionBase to ExpiringCreditsModelValueNode
 * items over ExpiringCreditsModel values and declares nothing else.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	[Serializable]
	public abstract class ExpiringCreditsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ExpiringCreditsModelValueNode, ExpiringCreditsModel>
	{
		/// <summary>
		/// Protected, so only subclasses can construct it.
		/// </summary>
		protected ExpiringCreditsModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
   }
}
