using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Output data of the UserEntryGetById BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class UserEntryGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// The user entry found
		/// </summary>
		public UserEntry QueryResult { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UserEntryGetByIdBusinessTransactionOuputGenerated"/>
		/// </summary>
		public UserEntryGetByIdBusinessTransactionOuputGenerated()
        {
		}
	}
}
