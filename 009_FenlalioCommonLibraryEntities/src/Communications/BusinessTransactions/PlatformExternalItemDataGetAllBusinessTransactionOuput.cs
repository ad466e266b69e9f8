namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;

	/// <summary>
	/// Business Transaction PlatformExternalItemDataGetAllBusinessTransaction PlatformExternalItemDataGetAllBusinessTransactionOuput output generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PlatformExternalItemDataGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Output argument
		/// Type: Fenlalio.CommonLibrary.Collections.CustomList`1[Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData]
		/// </summary>
		public CustomList<PlatformExternalItemData> QueryResult { get; set; }
	}

	/// <summary>
	/// Extension point for the output. QueryResult holds every record the repository returns.
	/// </summary>
	public class PlatformExternalItemDataGetAllBusinessTransactionOuput : PlatformExternalItemDataGetAllBusinessTransactionOuputGenerated
	{
	}
}
