/*
 * Carries the single Document entity found by GetDocumentById, or null when no selector was given.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
    using Common = Fenlalio.CommonLibrary.Entities.Common;
    using Documents = Fenlalio.CommonLibrary.Entities.Documents;


	
	public class GetDocumentByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public Fenlalio.CommonLibrary.Entities.Documents.Document Doc { get; set; }

	}
	
}
