using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	/// <summary>
	/// Validator for PlatformExternalItemModel class
	/// </summary>
	[Serializable]
	public abstract class PlatformExternalItemModelValidatorGenerated : NodeValidator<PlatformExternalItemModel>
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		protected PlatformExternalItemModelValidatorGenerated()
		{
		}

		#endregion

		#region Validation methods

		/// <summary>
		/// Method for validating the node of type PlatformExternalItemModel passed as a paramter
		/// </summary>
		/// <param name="node">Node to validate</param>
		/// <returns>True if the node is valid</returns>
		protected override Boolean OnValidate(PlatformExternalItemModel node)
		{
			// The generated rule set is empty, so every PlatformExternalItemModel passes. Checks
			// added in a derived validator decide the real result.
			Boolean result = true;

			return result;
		}

		#endregion
	}
}
