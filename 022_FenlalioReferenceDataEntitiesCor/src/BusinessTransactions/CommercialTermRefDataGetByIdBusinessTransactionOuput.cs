/*
 * Empty subclass of the generated output, and the concrete type that ExecuteInternal assigns to
 * Output before the lookup.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CommercialTermRefDataGetByIdBusinessTransactionOuput : CommercialTermRefDataGetByIdBusinessTransactionOuputGenerated
	{
		#region Constructors

		public CommercialTermRefDataGetByIdBusinessTransactionOuput()
		{
		}
		#endregion
	}
}
