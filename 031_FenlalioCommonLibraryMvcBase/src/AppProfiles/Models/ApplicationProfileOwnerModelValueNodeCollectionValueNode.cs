/*
 * A collection-valued node of ApplicationProfileOwnerModelValueNode items, each wrapping one owner
 * model. All list behavior comes from MVCEntityModelValueNodeCollectionBase through its abstract
 * parent.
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

	[Serializable]
	public class ApplicationProfileOwnerModelValueNodeCollectionValueNode : ApplicationProfileOwnerModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// It has only an empty constructor, so items are added after construction.
		/// </summary>
		public ApplicationProfileOwnerModelValueNodeCollectionValueNode()
			: base()
		{
		}
		#endregion
	}
}
