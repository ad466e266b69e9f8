/*
 * Holds what the sentence-management initializer reads; InitialSearchParameters is filled with
 * defaults in place when left null.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitSentenceManagementModelBusinessTransactionInputGenerated  {
		
		public SentenceIndexedSearchQueryParameters InitialSearchParameters { get; set; }

	    public string PerpectiveName { get; set; }

        public string LoggedUserCode { get; set; }

	    public string ControllerScreenCode { get; set; }

	    public string ControllerInitActionName { get; set; }
		
	}
}
