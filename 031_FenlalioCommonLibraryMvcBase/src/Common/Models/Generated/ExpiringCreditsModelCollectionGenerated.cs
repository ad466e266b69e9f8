/*
 * Abstract base of ExpiringCreditsModelCollection that binds NodeBase to ExpiringCreditsModel and
 * adds no members.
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
	public abstract class ExpiringCreditsModelCollectionGenerated : NodeBase<ExpiringCreditsModel>
	{
		/// <summary>
		/// Protected, so instances can only be created through a derived type such as
		/// ExpiringCreditsModelCollection.
		/// </summary>
		protected ExpiringCreditsModelCollectionGenerated() : base()
		{
		}
   }
}
