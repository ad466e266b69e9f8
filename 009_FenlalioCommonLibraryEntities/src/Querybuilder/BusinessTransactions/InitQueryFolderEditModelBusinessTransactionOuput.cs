/*
 * Concrete output for InitQueryFolderEditModel. Its constructor only calls the base, so every
 * property starts at its default until ExecuteInternal fills OwnerTypes.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class InitQueryFolderEditModelBusinessTransactionOuput : InitQueryFolderEditModelBusinessTransactionOuputGenerated
    {
        public InitQueryFolderEditModelBusinessTransactionOuput()
            : base()
	    {

          
	    }
    }
}
