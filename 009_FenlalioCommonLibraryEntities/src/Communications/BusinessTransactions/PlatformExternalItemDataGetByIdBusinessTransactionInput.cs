namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;

	/// <summary>
	/// Business Transaction PlatformExternalItemDataGetByIdBusinessTransaction PlatformExternalItemDataGetByIdBusinessTransactionInput input generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PlatformExternalItemDataGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Entity Id
		/// Type: System.Int64
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Get audit fields ?
		/// Type: System.Nullable`1[System.Boolean]
		/// </summary>
		public Nullable<bool> GetAuditFields { get; set; }
	}
	
	/// <summary>
	/// Extension point for the input. Id defaults to 0 when unset.
	/// </summary>
	public class PlatformExternalItemDataGetByIdBusinessTransactionInput : PlatformExternalItemDataGetByIdBusinessTransactionInputGenerated
	{
	}
}
