namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.BusinessTransactions;

	/// <summary>
	/// Business Transaction PETSearchExportBusinessTransaction PETSearchExportBusinessTransactionOuput output generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PETSearchExportBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Output argument
		/// Type: System.String
		/// </summary>
		public string FileId { get; set; }
		/// <summary>
		/// Output argument
		/// Type: System.Boolean
		/// </summary>
		public bool HasMoreEntities { get; set; }
	}

	/// <summary>
	/// Extension point for the export output. FileId names the stored file.
	/// </summary>
	public class PETSearchExportBusinessTransactionOuput : PETSearchExportBusinessTransactionOuputGenerated
	{
	}
}
