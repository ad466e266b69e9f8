namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;

	/// <summary>
	/// Business Transaction PlatformExternalItemDataGetByIdBusinessTransaction PlatformExternalItemDataGetByIdBusinessTransactionOuput output generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PlatformExternalItemDataGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Output argument
		/// Type: Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData
		/// </summary>
		public PlatformExternalItemData QueryResult { get; set; }
	}

	/// <summary>
	/// Extension point for the output. QueryResult holds a single record, not a list.
	/// </summary>
	public class PlatformExternalItemDataGetByIdBusinessTransactionOuput : PlatformExternalItemDataGetByIdBusinessTransactionOuputGenerated
	{
	}
}
