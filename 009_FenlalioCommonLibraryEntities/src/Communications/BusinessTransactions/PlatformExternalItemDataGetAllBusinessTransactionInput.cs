namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;

	/// <summary>
	/// Business Transaction PlatformExternalItemDataGetAllBusinessTransaction PlatformExternalItemDataGetAllBusinessTransactionInput input generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PlatformExternalItemDataGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Get audit fields ?
		/// Type: System.Nullable`1[System.Boolean]
		/// </summary>
		public Nullable<bool> GetAuditFields { get; set; }
	}
	
	/// <summary>
	/// Extension point for the input. GetAuditFields may be left null.
	/// </summary>
	public class PlatformExternalItemDataGetAllBusinessTransactionInput : PlatformExternalItemDataGetAllBusinessTransactionInputGenerated
	{
	}
}
