/*
 * Supplies the validation hook for credit queue entries; OnValidate reads none of the entry's
 * fields and returns true for every node, so this check never fails an entry.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CreditQueueEntryModelValidatorGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CreditQueueEntryModelValidatorGenerated :
		NodeValidator<CreditQueueEntryModel>
	{
		#region Public Methods
		/// <summary>
		/// Handles <c>node</c> validation.
		/// </summary>
		/// <param name='node'>Node to be validated.</param>
		protected override bool OnValidate(CreditQueueEntryModel node)
		{
			bool result = true;
			return result;
		}
		#endregion // Public Methods
	}
	#endregion

}
