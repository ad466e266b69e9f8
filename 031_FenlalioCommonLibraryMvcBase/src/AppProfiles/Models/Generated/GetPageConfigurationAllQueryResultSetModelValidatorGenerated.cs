/*
 * Abstract validator for the all-page-configuration result-set model; its OnValidate override
 * accepts every row without reading it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetPageConfigurationAllQueryResultSetValidator implementation
	/// </summary>
	[Serializable]
	public abstract class GetPageConfigurationAllQueryResultSetModelValidatorGenerated : NodeValidator<_Models.GetPageConfigurationAllQueryResultSetModel>
	{

		#region Public Methods

		/// <summary>
		/// Validates the object
		/// </summary>
		protected override bool OnValidate(_Models.GetPageConfigurationAllQueryResultSetModel node)
		{
		    // Nothing changes this flag before the return, so OnValidate yields true for any row
		    // passed in.
		    bool valid = true;

            return valid;
		}

		#endregion // Public Methods
	}
}
