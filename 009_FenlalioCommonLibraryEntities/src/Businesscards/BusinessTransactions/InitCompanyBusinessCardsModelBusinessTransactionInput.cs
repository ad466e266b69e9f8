/*
 * Holds the input type of the InitCompanyBusinessCardsModel transaction. Both classes are empty,
 * so callers pass no data, and the transaction's ExecuteInternal never reads Input.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.Businesscards;




namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
    public class InitCompanyBusinessCardsModelBusinessTransactionInputGenerated
	{
	}

	public class InitCompanyBusinessCardsModelBusinessTransactionInput : InitCompanyBusinessCardsModelBusinessTransactionInputGenerated
	{
	}
}
