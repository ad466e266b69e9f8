/*
 * Holds a list of order-parameter value nodes whose values are nullable
 * ApplicationProfileSearchByDescriptionOrderParamDataContract, so an item may have no value. All
 * list behavior is inherited from PrimitiveValueNodeCollectionBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	/// <summary>
	/// Pairs the item node type with its nullable value type, as the base's two type arguments
	/// require.
	/// </summary>
	[Serializable]
	public class ApplicationProfileSearchByDescriptionOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ApplicationProfileSearchByDescriptionOrderParamValueNode, ApplicationProfileSearchByDescriptionOrderParamDataContract?>
	{
		#region Constructors
		public ApplicationProfileSearchByDescriptionOrderParamValueNodeCollection()
			: base()
		{
		}
		#endregion
	}
}
