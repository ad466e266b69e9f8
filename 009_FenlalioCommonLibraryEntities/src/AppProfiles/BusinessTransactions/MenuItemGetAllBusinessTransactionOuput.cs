/*
 * Defines the result of fetching all menu items: a base output that holds a CustomList of MenuItem
 * in QueryResult, plus an empty subclass that callers use.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    public class MenuItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public Fenlalio.CommonLibrary.Collections.CustomList<MenuItem> QueryResult { get; set; }
    }

    public class MenuItemGetAllBusinessTransactionOuput : MenuItemGetAllBusinessTransactionOuputGenerated
    {
    }
}
