/*
 * Supplies the model-specific check that NodeValidator runs for an ApplicationProfileOwnerModel.
 * As written, it applies no rule of its own and accepts every node.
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
	public abstract class ApplicationProfileOwnerModelValidatorGenerated : NodeValidator<ApplicationProfileOwnerModel>
	{
		#region Protected Methods
		
		/// <summary>
		/// Returns true without reading node. Any rule added here must set result to false to
		/// reject a model.
		/// </summary>
		protected override bool OnValidate(ApplicationProfileOwnerModel node)
        {
            bool result = true;

            return result;
        }

		#endregion
	}
}
