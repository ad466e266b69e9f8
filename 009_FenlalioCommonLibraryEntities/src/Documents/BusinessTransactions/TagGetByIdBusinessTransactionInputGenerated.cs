namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Input data of the TagGetById BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class TagGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// The id of the tag
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// Specifies if the audit fields should be retrieved
		/// </summary>
		public bool? GetAuditFields { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetByIdBusinessTransactionInputGenerated"/>
		/// </summary>
		public TagGetByIdBusinessTransactionInputGenerated()
		{
		}
	}
}
