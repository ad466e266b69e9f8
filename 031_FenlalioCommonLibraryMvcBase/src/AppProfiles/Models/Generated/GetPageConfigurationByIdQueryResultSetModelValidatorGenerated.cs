/*
 * Abstract validator for the page-configuration-by-id result-set model; OnValidate accepts every
 * row and never reads node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetPageConfigurationByIdQueryResultSetValidator implementation
	/// </summary>
	[Serializable]
	public abstract class GetPageConfigurationByIdQueryResultSetModelValidatorGenerated : NodeValidator<_Models.GetPageConfigurationByIdQueryResultSetModel>
	{

		#region Public Methods

		/// <summary>
		/// Validates the object
		/// </summary>
		protected override bool OnValidate(_Models.GetPageConfigurationByIdQueryResultSetModel node)
		{
		    // The flag starts and stays true, so every row, whatever its field values, passes this
		    // check.
		    bool valid = true;

            return valid;
		}

		#endregion // Public Methods
	}
}
