/*
 * Carries the id list that is handed unchanged to the document repository's by-ids query.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentGetByIdsOwnerModelListBusinessTransactionInputGenerated
                    { 
                        public EntityIdListDataRecord Ids { get; set; }
                    }
}
