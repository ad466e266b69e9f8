namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;

	/// <summary>
	/// Business Transaction PlatformExternalItemGetAllBusinessTransaction PlatformExternalItemGetAllBusinessTransactionOuput output generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PlatformExternalItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Output argument
		/// Type: Fenlalio.CommonLibrary.Collections.CustomList`1[Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem]
		/// </summary>
		public CustomList<PlatformExternalItem> QueryResult { get; set; }
	}

	/// <summary>
	/// Extension point for the output. QueryResult lists every item the repository returns.
	/// </summary>
	public class PlatformExternalItemGetAllBusinessTransactionOuput : PlatformExternalItemGetAllBusinessTransactionOuputGenerated
	{
	}
}
