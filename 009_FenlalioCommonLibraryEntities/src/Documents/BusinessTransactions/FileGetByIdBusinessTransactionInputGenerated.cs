/*
 * Identifies the File to load and whether its audit fields are returned.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class FileGetByIdBusinessTransactionInputGenerated
	{ 
		public long Id{ get; set; }
		public bool? GetAuditFields{ get; set; }
	}
}
