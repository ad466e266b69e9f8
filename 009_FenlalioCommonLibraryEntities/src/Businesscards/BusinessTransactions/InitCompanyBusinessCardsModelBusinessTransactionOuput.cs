/*
 * Holds the output type of the InitCompanyBusinessCardsModel transaction, with a card and its type
 * and location. The two enums are nullable, so the fresh output that ExecuteInternal creates has
 * all three properties null until something sets them.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.Businesscards;




namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class InitCompanyBusinessCardsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public BusinessCard Card { get; set; }

		public CardTypeEnum? CardType { get; set; }

		public CardLocationEnum? CardLocation { get; set; }
	}

	public class InitCompanyBusinessCardsModelBusinessTransactionOuput : InitCompanyBusinessCardsModelBusinessTransactionOuputGenerated
	{
    }
}
