/*
 * The validator that the owner model creates and attaches to itself. It adds no rules and takes
 * all checking from ApplicationProfileOwnerModelValidatorGenerated, whose OnValidate accepts every
 * model.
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
	public class ApplicationProfileOwnerModelValidator : ApplicationProfileOwnerModelValidatorGenerated
	{
		#region Constructors
		/// <summary>
		/// Parameterless, so the model's constructor can create it with new.
		/// </summary>
		public ApplicationProfileOwnerModelValidator()
			: base()
		{
		}
		#endregion
	}
}
