namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;

	/// <summary>
	/// Business Transaction OutboxItemSearchBusinessTransaction OutboxItemSearchBusinessTransactionOuput output generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class OutboxItemSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Output argument
		/// Type: Fenlalio.CommonLibrary.Collections.CustomList`1[Fenlalio.CommonLibrary.Entities.Communications.OutboxItem]
		/// </summary>
		public CustomList<OutboxItem> QueryResult { get; set; }
	}

	/// <summary>
	/// Extension point for the generated output. QueryResult holds the outbox items returned by the
	/// repository.
	/// </summary>
	public class OutboxItemSearchBusinessTransactionOuput : OutboxItemSearchBusinessTransactionOuputGenerated
	{
	}
}
