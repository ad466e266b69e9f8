/*
 * Supplies the validation hook for search result rows; OnValidate reads none of the row's fields
 * and returns true for any node passed to it, so this check never rejects a row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CompanyPlatformResourceSearchQueryResultSetModelValidatorGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CompanyPlatformResourceSearchQueryResultSetModelValidatorGenerated :
		NodeValidator<CompanyPlatformResourceSearchQueryResultSetModel>
	{
		#region Public Methods
		/// <summary>
		/// Handles <c>node</c> validation.
		/// </summary>
		/// <param name='node'>Node to be validated.</param>
		protected override bool OnValidate(CompanyPlatformResourceSearchQueryResultSetModel node)
		{
			// The node argument is not read.
			bool result = true;
			return result;
		}
		#endregion // Public Methods
	}
	#endregion

}
