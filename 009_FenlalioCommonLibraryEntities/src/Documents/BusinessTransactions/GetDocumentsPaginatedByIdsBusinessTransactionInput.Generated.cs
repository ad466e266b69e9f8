using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements base structure for the input data of a generic Document entities query based
    /// on a set of Ids. It is supposed to be inherited by the extensor class that will actually be implemented 
	/// for the BusinessTransaction execution.
    /// </summary>
	public class GetDocumentsPaginatedByIdsBusinessTransactionInputGenerated
	{
		#region Properties

		/// <summary>
        /// Gets or sets the SearchFiter to query the data.
        /// </summary>
        public GetDocumentsPaginatedByIdsQueryParameters QueryParameters { get; set; }



		#endregion
	}
}
