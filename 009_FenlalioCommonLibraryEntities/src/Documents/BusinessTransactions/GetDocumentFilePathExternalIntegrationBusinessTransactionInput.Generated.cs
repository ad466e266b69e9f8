using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements base structure for the input data of a generic Document entity files download.
    /// It is supposed to be inherited by the extensor class that will actually be implemented for the BusinessTransaction
    /// execution.
    /// </summary>
	public class GetDocumentFilePathExternalIntegrationBusinessTransactionInputGenerated
	{
		#region Properties

		/// <summary>
        /// Gets or sets the UniqueIdentifier of the files to download.
        /// </summary>
        public string DocumentUniqueIdentifier { get; set; }

		#endregion
	}
}
