/*
 * An abstract parent that binds MVCEntityModelValueNodeCollectionBase to owner model value nodes
 * and their ApplicationProfileOwnerModel values. It has no members of its own.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	[Serializable]
	public abstract class ApplicationProfileOwnerModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ApplicationProfileOwnerModelValueNode, ApplicationProfileOwnerModel>
	{
	}
}
