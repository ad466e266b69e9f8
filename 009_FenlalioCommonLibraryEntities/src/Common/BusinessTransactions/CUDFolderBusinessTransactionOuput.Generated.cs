/*
 * Returns the Folder entities given for creation and update. Each list stays null when its input
 * was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDFolderBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<Folder> CreatedEntities { get; set; }

        public CustomList<Folder> UpdatedEntities { get; set; }

    }


    public class CUDFolderBusinessTransactionOuput : CUDFolderBusinessTransactionOuputGenerated
    {

    }
}
