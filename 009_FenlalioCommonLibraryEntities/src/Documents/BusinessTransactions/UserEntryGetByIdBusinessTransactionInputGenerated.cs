namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Input data of the UserEntryGetById BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class UserEntryGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// The id of the user entry
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// Specifies if the audit fields should be retrieved
		/// </summary>
		public bool? GetAuditFields { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UserEntryGetByIdBusinessTransactionInputGenerated"/>
		/// </summary>
		public UserEntryGetByIdBusinessTransactionInputGenerated()
		{
		}
	}
}
