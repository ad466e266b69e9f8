/*
 * Output of the CreditsCount create-update-delete transaction, extending
 * BusinessTransactionOutput. CreatedEntities and UpdatedEntities echo the input lists after saving
 * and stay null when those inputs were null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditsCountBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		public CustomList<CreditsCount> CreatedEntities { get; set; }

		public CustomList<CreditsCount> UpdatedEntities { get; set; }
	}

	public class CUDCreditsCountBusinessTransactionOuput : CUDCreditsCountBusinessTransactionOuputGenerated
	{
		public CUDCreditsCountBusinessTransactionOuput() : base() { }
	}
}
