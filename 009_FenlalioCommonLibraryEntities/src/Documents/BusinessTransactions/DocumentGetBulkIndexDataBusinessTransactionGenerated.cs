/*
 * Supplies the document-specific overrides of the generic bulk index data transaction. These are
 * fixed type, package and scope strings, global-and-management visibility, loading documents by
 * id, and the document fields used for reference, description and system id. The class keeps no
 * state of its own and is named CommonLibrary.Documents.DocumentGetBulkIndexData by default.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using CommonLibrary.Entities.Indexing.BusinessTransactions;
    using EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Entities.Indexing;
    using System.Collections;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Repositories;
    using Fenlalio.CommonLibrary.Exceptions;

    public class DocumentGetBulkIndexDataBusinessTransactionGenerated : Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.BaseGetBulkIndexDataBusinessTransaction<Document>
    {
        public DocumentGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Documents.DocumentGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DocumentGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The object type and the scope are both Document, while the package is Documents.
        /// </summary>
        protected override string GetObjectType()
        {
            return "Document";
        }
        protected override string GetPackage()
        {
            return "Documents";
        }
        protected override string GetScope()
        {
            return "Document";
        }
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }
        /// <summary>
        /// The ids are taken from Input.Ids, wrapped in an EntityIdListDataRecord, and passed to
        /// the repository's GetByIds with true as the second argument.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return DocumentGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }
        /// <summary>
        /// The index reference is the document's FileId string, not its numeric id.
        /// </summary>
        protected override string GetReference(Document p_entity)
        {
            return p_entity.FileId;
        }
        protected override string GetDescription(Document p_entity)
        {
            return p_entity.Description;
        }
        /// <summary>
        /// The system id is the document's UniqueIdentifier.
        /// </summary>
        protected override string GetSystemId(Document p_entity)
        {
            return p_entity.UniqueIdentifier;
        }
    }
}
