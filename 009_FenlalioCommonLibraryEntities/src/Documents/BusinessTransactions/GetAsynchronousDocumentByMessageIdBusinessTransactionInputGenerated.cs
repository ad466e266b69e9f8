/*
 * Names the message whose asynchronous document record is requested.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class GetAsynchronousDocumentByMessageIdBusinessTransactionInputGenerated
	{ 
		public long MessageId{ get; set; }
	}
}
