/*
 * Abstract validator for the company-resources query parameters model whose OnValidate override
 * accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryParametersValidator implementation
	/// </summary>

	[Serializable]
	public abstract class GetCompanyResourcesQueryParametersModelValidatorGenerated : NodeValidator<_Models.GetCompanyResourcesQueryParametersModel>
	{

		#region Public Methods

		/// <summary>
		/// Validates the object
		/// </summary>
		protected override bool OnValidate(_Models.GetCompanyResourcesQueryParametersModel node)
		{
		    // No checks follow, so OnValidate returns true for any node, whatever values its
		    // fields hold.
		    bool valid = true;

            return valid;
		}

		#endregion // Public Methods
	}
}
