using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements base structure for the output data of a generic Document entities query based
    /// on a set ofIds. It is supposed to be inherited by the extensor class that will actually be implemented
	/// for the BusinessTransaction execution.
    /// </summary>
	public class GetDocumentsByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		#region properties

		/// <summary>
		/// Gets or sets the query result
		/// </summary>
		public CustomList<Document> QueryResult { get; set; }

		#endregion

	}
}
