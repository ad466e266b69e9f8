namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;

	/// <summary>
	/// Business Transaction PETSearchExportBusinessTransaction PETSearchExportBusinessTransactionInput input generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PETSearchExportBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Query parameters for filter the results.
		/// Type: Fenlalio.CommonLibrary.Communications.Common.QueryParameters.PETSearchQueryParameters
		/// </summary>
		public PETSearchQueryParameters QueryParameters { get; set; }
	}
	
	/// <summary>
	/// Extension point for the export input. It uses the same parameter type as the search.
	/// </summary>
	public class PETSearchExportBusinessTransactionInput : PETSearchExportBusinessTransactionInputGenerated
	{
	}
}
