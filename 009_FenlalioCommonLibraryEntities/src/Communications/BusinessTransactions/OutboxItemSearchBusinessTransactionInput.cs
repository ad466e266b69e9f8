namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;

	/// <summary>
	/// Business Transaction OutboxItemSearchBusinessTransaction OutboxItemSearchBusinessTransactionInput input generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class OutboxItemSearchBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Query parameters
		/// Type: Fenlalio.CommonLibrary.Communications.Common.QueryParameters.OutboxItemSearchQueryParameters
		/// </summary>
		public OutboxItemSearchQueryParameters QueryParameters { get; set; }
	}
	
	/// <summary>
	/// Extension point for the generated input. Adding members here keeps them out of the generated
	/// class.
	/// </summary>
	public class OutboxItemSearchBusinessTransactionInput : OutboxItemSearchBusinessTransactionInputGenerated
	{
	}
}
