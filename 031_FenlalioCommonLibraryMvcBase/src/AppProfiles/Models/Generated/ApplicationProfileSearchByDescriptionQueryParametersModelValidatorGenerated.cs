/*
 * Supplies the model-specific check that NodeValidator runs on a search-by-description parameters
 * model. As written, it has no rule and passes every node.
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
	public abstract class ApplicationProfileSearchByDescriptionQueryParametersModelValidatorGenerated : NodeValidator<ApplicationProfileSearchByDescriptionQueryParametersModel>
	{
		#region Protected Methods
		
		/// <summary>
		/// Never reads node and always returns true, so no combination of parameters is rejected
		/// here.
		/// </summary>
		protected override bool OnValidate(ApplicationProfileSearchByDescriptionQueryParametersModel node)
        {
            bool result = true;

            return result;
        }

		#endregion
	}
}
