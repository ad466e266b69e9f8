/*
 * Empty subclass of the generated input; callers set Code, Version, Norm and GetAuditFields before
 * execution.
 */
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CommercialTermRefDataGetByIdBusinessTransactionInput : CommercialTermRefDataGetByIdBusinessTransactionInputGenerated
	{
		
		#region Constructors

		public CommercialTermRefDataGetByIdBusinessTransactionInput()
		{
		}
		#endregion
	}
}
