/*
 * An abstract base that fixes NodeBase's type argument to
 * ApplicationProfileSearchByDescriptionQueryParametersModel and adds no members of its own.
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
	public abstract class ApplicationProfileSearchByDescriptionQueryParametersModelCollectionGenerated : NodeBase<ApplicationProfileSearchByDescriptionQueryParametersModel>
	{
	}
}
