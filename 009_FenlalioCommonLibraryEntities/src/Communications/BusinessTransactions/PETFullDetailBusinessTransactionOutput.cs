namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;

	/// <summary>
	/// Business Transaction PETFullDetailBusinessTransaction PETFullDetailBusinessTransactionOuput output generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PETFullDetailBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Output argument
		/// Type: Fenlalio.CommonLibrary.Communications.Common.QueryResults.PETFullDetailQueryResultSet
		/// </summary>
		public PETFullDetailQueryResultSet QueryResult { get; set; }
	}

	/// <summary>
	/// Extension point for the output. QueryResult holds a single result set, not a list.
	/// </summary>
	public class PETFullDetailBusinessTransactionOuput : PETFullDetailBusinessTransactionOuputGenerated
	{
	}
}
