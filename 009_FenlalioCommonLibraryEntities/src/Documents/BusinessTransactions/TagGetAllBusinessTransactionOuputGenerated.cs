using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Output data of the TagGetAll BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class TagGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// The tags found
		/// </summary>
		public CustomList<Tag> QueryResult { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetAllBusinessTransactionOuputGenerated"/>
		/// </summary>
		public TagGetAllBusinessTransactionOuputGenerated()
        {
		}
	}
}
