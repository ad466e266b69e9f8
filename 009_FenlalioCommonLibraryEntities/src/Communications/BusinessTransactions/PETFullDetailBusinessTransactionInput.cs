namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Communications;

	/// <summary>
	/// Business Transaction PETFullDetailBusinessTransaction PETFullDetailBusinessTransactionInput input generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public class PETFullDetailBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Unique identifier pertaining to the extended entity.
		/// Type: System.String
		/// </summary>
		public string UniqueIdentifier { get; set; }
		/// <summary>
		/// The entity Id.
		/// Type: System.Nullable`1[System.Int64]
		/// </summary>
		public Nullable<long> PETId { get; set; }
		/// <summary>
		/// Flag to mark if it is an external platform item.
		/// Type: System.Boolean
		/// </summary>
		public bool IsPlatformExternalItem { get; set; }
	}
	
	/// <summary>
	/// Extension point for the input. PETId may be null and IsPlatformExternalItem defaults to
	/// false.
	/// </summary>
	public class PETFullDetailBusinessTransactionInput : PETFullDetailBusinessTransactionInputGenerated
	{
	}
}
