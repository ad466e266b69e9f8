/*
 * An empty class that adds nothing to its base: a serializable collection node of
 * ApplicationProfileOwnerModel items, whose members all come from
 * ApplicationProfileOwnerModelCollectionGenerated and NodeBase.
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
	public class ApplicationProfileOwnerModelCollection : ApplicationProfileOwnerModelCollectionGenerated
	{
	}
}
