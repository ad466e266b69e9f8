namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;

	/// <summary>
	/// Business Transaction PETSearchBusinessTransaction PETSearchBusinessTransactionOuput output generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PETSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Output argument
		/// Type: Fenlalio.CommonLibrary.Collections.CustomList`1[Fenlalio.CommonLibrary.Communications.Common.QueryResults.PETSearchQueryResultSet]
		/// </summary>
		public CustomList<PETSearchQueryResultSet> QueryResult { get; set; }
	}

	/// <summary>
	/// Extension point for the output. QueryResult is a list of result sets.
	/// </summary>
	public class PETSearchBusinessTransactionOuput : PETSearchBusinessTransactionOuputGenerated
	{
	}
}
