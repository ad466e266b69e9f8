namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Text;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities.Exceptions;
	using DE = Fenlalio.CommonLibrary.Entities;

	/// <summary>
	/// Only an id; there is no audit-fields option here.
	/// </summary>
	public class PlatformExternalItemGetItemToProcessByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }
	}
}
