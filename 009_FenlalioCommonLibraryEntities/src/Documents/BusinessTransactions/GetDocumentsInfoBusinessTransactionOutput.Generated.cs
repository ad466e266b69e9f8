using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements base structure for the output data of a generic Document entities query
    /// for user documentation. It is supposed to be inherited by the extensor class that will actually
	/// be implemented for the BusinessTransaction execution.
    /// </summary>
	public class GetDocumentsInfoBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		#region properties

		/// <summary>
		/// Gets or sets the document list
		/// </summary>
		public CustomList<Document> DocumentList { get; set; }

		/// <summary>
		/// Gets or sets the documents list for the view
		/// </summary>
		public CustomList<Document> DocumentListView { get; set; }

		/// <summary>
		/// Gets or sets the owners
		/// </summary>
		public CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner> Owners { get; set; }

		#endregion

	}
}
