namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Input data of the Sign Document Business Transaction
	/// <br/>DO NOT change manually
	/// </summary>
	public class SignDocumentBusinessTransactionInputGenerated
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
		/// The catalog name
		/// </summary>
		public string CatalogName { get; set; }

		/// <summary>
		/// The market
		/// </summary>
		public string Market { get; set; }

		/// <summary>
		/// The timestamp provider name
		/// </summary>
		public string ProviderName { get; set; }

		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransactionInputGenerated"/>
		/// </summary>
		public SignDocumentBusinessTransactionInputGenerated()
		{
		}
	}
}
