/*
 * Supplies the FileExtension-specific parts of the generic bulk-index-data transaction. It gives
 * fixed object type, package and scope strings and a search-visibility setting, loads entities by
 * their Ids, and picks the field used as each entity's reference. Each override answers one
 * question the generic base class asks, so changes to indexing for file extensions belong here.
 */
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using System.Collections.Generic;
using System.Collections;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class FileExtensionGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<FileExtension>
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Documents.FileExtensionGetBulkIndexData" and marks
        /// the transaction as not billable.
        /// </summary>
        public FileExtensionGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.FileExtensionGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FileExtensionGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Object type and scope are both "FileExtension", while the package is "Documents".
        /// </summary>
        protected override string GetObjectType()
        {
            return "FileExtension";
        }

        protected override string GetPackage()
        {
            return "Documents";
        }

        protected override string GetScope()
        {
            return "FileExtension";
        }

        /// <summary>
        /// File extensions are always given GlobalAndManagement visibility.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }

        /// <summary>
        /// Loads entities by wrapping Input.Ids in an EntityIdListDataRecord and passing true as
        /// the second repository argument.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return FileExtensionGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }

        /// <summary>
        /// The reference is the extension's Code; for a FileExtension with Code "pdf", the
        /// reference is "pdf".
        /// </summary>
        protected override string GetReference(FileExtension p_entity)
        {
            var l_reference = p_entity.Code;
            return l_reference;
        }
    }
}
