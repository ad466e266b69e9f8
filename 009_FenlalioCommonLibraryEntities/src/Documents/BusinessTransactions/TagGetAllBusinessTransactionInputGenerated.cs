namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Input data of the TagGetAll BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class TagGetAllBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Specifies if the audit fields should be retrieved
		/// </summary>
		public bool? GetAuditFields { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetAllBusinessTransactionInputGenerated"/>
		/// </summary>
		public TagGetAllBusinessTransactionInputGenerated()
		{
		}
	}
}
