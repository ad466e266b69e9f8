/*
 * Carries the search criteria that ExecuteInternal passes to the repository search.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class FileExtensionSearchBusinessTransactionInputGenerated
	{ 
		public FileExtensionSearchQueryParameters QueryParameters{ get; set; }
	}
}
