/*
 * Holds what the retrieve-file init transaction reports: the stored file key and name,
 * storage-location flags, owner codes and types, and whether the caller has access. Every field
 * stays null when no document was found or no id was given.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions
{
    public class InitRetrieveFileModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public string Key { get; set; }
        public string Filename { get; set; }
        public bool? IsTempFile { get; set; }
        public bool? IsPublicFile { get; set; }
        public bool? IsAsyncFile { get; set; }
        public bool? IsPaidFile { get; set; }
        /// <summary>
        /// OwnerCodes and OwnerTypes are built from the same owner sequence, so the same index in
        /// each refers to the same owner.
        /// </summary>
        public CustomList<string> OwnerCodes { get; set; }
        public CustomList<string> OwnerTypes { get; set; }
        public bool? HasAccess { get; set; }
        public string DocUniqueIdentifier { get; set; }
        public string DocumentUniqueIdentifier { get; set; }
      
    }

    public class InitRetrieveFileModelBusinessTransactionOuput : InitRetrieveFileModelBusinessTransactionOuputGenerated
    {
			
    }
}
