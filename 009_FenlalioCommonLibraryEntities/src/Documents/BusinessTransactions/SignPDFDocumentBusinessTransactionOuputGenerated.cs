using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Output data of the SignPDFDocument BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class SignPDFDocumentBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Indicates whether the document was signed
		/// </summary>
		public bool DocumentSigned { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionOuputGenerated"/>
		/// </summary>
		public SignPDFDocumentBusinessTransactionOuputGenerated()
        {
		}
	}
}
