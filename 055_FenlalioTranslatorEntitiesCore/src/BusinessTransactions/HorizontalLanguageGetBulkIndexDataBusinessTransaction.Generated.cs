/*
 * Supplies the horizontal-language specifics to a generic bulk index-data transaction. The base
 * class drives the run and calls these overrides for the object type, package, scope and search
 * visibility. It also calls them to load entities by id and to read each entity's state, reference
 * and description. Loading goes through the horizontal-language repository using the ids on Input.
 * The concrete subclass adds constructors only.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<HorizontalLanguage>
    {
        //Constructor
        public HorizontalLanguageGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.HorizontalLanguageGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        //Constructor
        public HorizontalLanguageGetBulkIndexDataBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Type and scope both return "HorizontalLanguage", and package returns "Core".
        /// </summary>
        protected override String GetObjectType()
        {
            return "HorizontalLanguage";
        }

        protected override String GetPackage()
        {
            return "Core";
        }

        protected override String GetScope()
        {
            return "HorizontalLanguage";
        }

        /// <summary>
        /// Returns the same Existence value on every call.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.Existence;
        }

        /// <summary>
        /// Builds an id record from Input.Ids and asks the repository for those entities, passing
        /// true as its second argument.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<Int64> customList)
        {
			return HorizontalLanguageGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }

        /// <summary>
        /// Text form of ActivationState; the entity is dereferenced directly, so it must not be
        /// null.
        /// </summary>
        protected override String GetState(HorizontalLanguage p_entity)
        {
			return p_entity.ActivationState.ToString();
        }
        /// <summary>
        /// Uses the entity's Code as its index reference.
        /// </summary>
        protected override String GetReference(HorizontalLanguage p_entity)
        {
			return p_entity.Code;
        }

        /// <summary>
        /// Uses Description as given, so a null description yields a null index description.
        /// </summary>
        protected override String GetDescription(HorizontalLanguage p_entity)
        {
			return p_entity.Description;
        }
    }

    public class HorizontalLanguageGetBulkIndexDataBusinessTransaction : HorizontalLanguageGetBulkIndexDataBusinessTransactionGenerated
    {
        #region Constructors
        public HorizontalLanguageGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageGetBulkIndexDataBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion
    }
}
