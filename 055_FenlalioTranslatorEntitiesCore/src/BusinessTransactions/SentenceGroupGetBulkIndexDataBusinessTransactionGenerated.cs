/*
 * Supplies the sentence-group-specific overrides of the shared bulk index base transaction. It
 * fixes the object type, package and scope strings and sets global index search visibility to
 * None. It loads entities by id and maps each entity's Code to its reference and its Description
 * to its description.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class SentenceGroupGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<SentenceGroup>
    {
        /// <summary>
        /// Every instance built here gets the name "Translator.Core.SentenceGroupGetBulkIndexData"
        /// and is marked non-billable through the false argument.
        /// </summary>
        public SentenceGroupGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.SentenceGroupGetBulkIndexData",
                    applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and billing flag instead of the defaults
        /// above.
        /// </summary>
        public SentenceGroupGetBulkIndexDataBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override string GetObjectType()
        {
            return "SentenceGroup";
        }

        protected override string GetPackage()
        {
            return "Core";
        }

        /// <summary>
        /// The scope returns the same string as the object type.
        /// </summary>
        protected override string GetScope()
        {
            return "SentenceGroup";
        }

        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.None;
        }

        /// <summary>
        /// The ids are read from Input.Ids, not from the customList parameter. They are wrapped in
        /// an EntityIdListDataRecord for the repository's GetByIds, and true is passed as the
        /// second argument.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return SentenceGroup.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }

        /// <summary>
        /// The entity's Code becomes the index reference, so a null Code yields a null reference.
        /// </summary>
        protected override String GetReference(SentenceGroup p_entity)
        {
            return p_entity.Code;
        } 

        protected override string GetDescription(SentenceGroup p_entity)
        {
            return p_entity.Description;
        }
    }
}
