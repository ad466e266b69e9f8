/*
 * Carries the single id that the item-to-process lookup needs; it has no audit-fields option.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class PlatformExternalItemGetItemToProcessByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }
	}
}
