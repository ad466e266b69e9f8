/*
 * Holds the output type of the company card model transaction. Neither class adds a member, so the
 * output carries only what BusinessTransactionOutput defines.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.Businesscards;




namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class InitCompanyBusinessCardModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	}

	public class InitCompanyBusinessCardModelBusinessTransactionOuput : InitCompanyBusinessCardModelBusinessTransactionOuputGenerated
	{
    }
}
