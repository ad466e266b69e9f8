using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements base structure for the input data of a generic Document entities query for
	/// user documentation. It is supposed to be inherited by the extensor class that will actually be implemented 
	/// for the BusinessTransaction execution.
    /// </summary>
	public class GetDocumentsInfoBusinessTransactionInputGenerated
	{
		#region Properties

		/// <summary>
        /// Gets or sets the SearchFiter to query the data.
        /// </summary>
        public CustomList<long> DocumentIds { get; set; }

		/// <summary>
        /// Gets or sets whether the current user and company are added as owners.
        /// </summary>
        public bool? SaveToCompanyDocs { get; set; }

		/// <summary>
        /// Gets or sets whether documents with serialized content are left out of the view list.
        /// </summary>
        public bool? HideXML { get; set; }

		/// <summary>
        /// Gets or sets custom owners for the documents to retrieve
        /// </summary>
        public CustomList<string> CustomOwnerCodes { get; set; }

		/// <summary>
        /// Gets or sets custom owners for the documents to retrieve
        /// </summary>
        public CustomList<string> CustomOwnerTypes { get; set; }


		#endregion
	}
}
