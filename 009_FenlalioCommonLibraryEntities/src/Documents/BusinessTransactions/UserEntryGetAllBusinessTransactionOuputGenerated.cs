using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Output data of the UserEntryGetAll BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class UserEntryGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// The user entries found
		/// </summary>
		public CustomList<UserEntry> QueryResult { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UserEntryGetAllBusinessTransactionOuputGenerated"/>
		/// </summary>
		public UserEntryGetAllBusinessTransactionOuputGenerated()
        {
		}
	}
}
