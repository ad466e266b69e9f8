/*
 * Plain input holder with one string property, ControllerInitActionName, and no logic.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class InitQueryFolderEditModelBusinessTransactionInputGenerated
    {
        public System.String ControllerInitActionName { get; set; }
    }
}
