namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Input data of the SignPDFDocument BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class SignPDFDocumentBusinessTransactionInputGenerated
    {
		/// <summary>
		/// The document being signed
		/// </summary>
		public Document SignedDocument { get; set; }

		/// <summary>
		/// The signed file
		/// </summary>
		public File SignedFile { get; set; }

		/// <summary>
		/// The signature to persist
		/// </summary>
		public Signature Signature { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionInputGenerated"/>
		/// </summary>
		public SignPDFDocumentBusinessTransactionInputGenerated()
		{
		}
	}
}
