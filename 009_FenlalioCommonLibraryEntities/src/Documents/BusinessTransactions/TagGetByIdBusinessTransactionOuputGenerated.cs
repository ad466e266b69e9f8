using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Output data of the TagGetById BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class TagGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// The tag found
		/// </summary>
		public Tag QueryResult { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetByIdBusinessTransactionOuputGenerated"/>
		/// </summary>
		public TagGetByIdBusinessTransactionOuputGenerated()
        {
		}
	}
}
