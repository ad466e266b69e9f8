/*
 * Holds the input for the company card model transaction, a single string named
 * ControllerInitActionName; the concrete class adds nothing, and the shown ExecuteInternal never
 * reads it.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.Businesscards;




namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
    public class InitCompanyBusinessCardModelBusinessTransactionInputGenerated
	{
		public string ControllerInitActionName { get; set; }
	}

	public class InitCompanyBusinessCardModelBusinessTransactionInput : InitCompanyBusinessCardModelBusinessTransactionInputGenerated
	{
	}
}
