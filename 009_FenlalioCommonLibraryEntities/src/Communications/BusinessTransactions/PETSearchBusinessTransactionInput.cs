namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;

	/// <summary>
	/// Business Transaction PETSearchBusinessTransaction PETSearchBusinessTransactionInput input generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PETSearchBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Query parameters for filter the results.
		/// Type: Fenlalio.CommonLibrary.Communications.Common.QueryParameters.PETSearchQueryParameters
		/// </summary>
		public PETSearchQueryParameters QueryParameters { get; set; }
	}
	
	/// <summary>
	/// Extension point for the search input. It carries the same parameter type as the export.
	/// </summary>
	public class PETSearchBusinessTransactionInput : PETSearchBusinessTransactionInputGenerated
	{
	}
}
