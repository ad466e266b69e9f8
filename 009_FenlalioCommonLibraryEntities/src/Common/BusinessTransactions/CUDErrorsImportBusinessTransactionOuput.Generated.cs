/*
 * Hands back the ErrorsImport entities given for creation and update. A list is null when its
 * input was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDErrorsImportBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<ErrorsImport> CreatedEntities { get; set; }

        public CustomList<ErrorsImport> UpdatedEntities { get; set; }

    }


    public class CUDErrorsImportBusinessTransactionOuput : CUDErrorsImportBusinessTransactionOuputGenerated
    {

    }
}
