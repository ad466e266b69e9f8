/*
 * Abstract validator for the company-resources result-set model; its OnValidate override accepts
 * every node without reading it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryResultSetValidator implementation
	/// </summary>

	[Serializable]
	public abstract class GetCompanyResourcesQueryResultSetModelValidatorGenerated : NodeValidator<_Models.GetCompanyResourcesQueryResultSetModel>
	{

		#region Public Methods

		/// <summary>
		/// Validates the object
		/// </summary>
		protected override bool OnValidate(_Models.GetCompanyResourcesQueryResultSetModel node)
		{
		    // With no checks between this line and the return, every result-set row validates as
		    // true.
		    bool valid = true;

            return valid;
		}

		#endregion // Public Methods
	}
}
