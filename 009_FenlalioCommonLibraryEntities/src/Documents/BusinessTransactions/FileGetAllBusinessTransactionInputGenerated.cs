/*
 * Input options for fetching all File records, limited to a nullable audit-field switch.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class FileGetAllBusinessTransactionInputGenerated
	{ 
		public bool? GetAuditFields{ get; set; }
	}
}
