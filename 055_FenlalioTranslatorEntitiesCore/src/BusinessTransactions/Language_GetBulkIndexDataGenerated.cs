/*
 * Adapts the generic BaseGetBulkIndexDataBusinessTransaction<Language> to languages. It supplies
 * fixed type, package and scope strings, a restricted-global visibility, a loader for languages by
 * id, and the mapping of a language to state, reference and description text. The base class
 * drives execution and calls these overrides. This class holds no execution logic of its own. The
 * concrete subclass adds only constructors, including one taking a parent transaction's context.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Transactions;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio_Entities = Fenlalio.CommonLibrary.Entities;

#endregion

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    #region BusinessTransaction To Implement

    public partial class LanguageGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<Language>
    {
        /// <summary>
        /// Fixed name "Translator.Core.LanguageGetBulkIndexData", with false passed as the billable
        /// flag.
        /// </summary>
        public LanguageGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Custom name and billable flag, passed to the generic base unchanged.
        /// </summary>
        public LanguageGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Object type string reported for the indexed entities.
        /// </summary>
        protected override string GetObjectType()
        {
            return "Language";
        }

        /// <summary>
        /// Package string identifying where the entity belongs.
        /// </summary>
        protected override string GetPackage()
        {
            return "Core";
        }

        /// <summary>
        /// Scope string, which here has the same value as the object type.
        /// </summary>
        protected override string GetScope()
        {
            return "Language";
        }

        /// <summary>
        /// Every index entry built by this transaction gets the Restrict_Global visibility.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.Restrict_Global;
        }

        /// <summary>
        /// Returns a non-generic IEnumerable to the base class, filled from the Language
        /// repository.
        /// </summary>
        protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<Int64> customList)
        {
            // Reads the ids from Input.Ids and wraps them in a new EntityIdListDataRecord before
            // calling GetByIds with true as the second argument.
            return LanguageGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }

        protected override string GetState(Language p_entity)
        {
            // The state text is ActivationState converted with ToString.
            return p_entity.ActivationState.ToString();
        }

        protected override string GetReference(Language p_entity)
        {
            // The language Code is used as the reference.
            return p_entity.Code;
        }

        protected override string GetDescription(Language p_entity)
        {
            // The language Name is used as the description.
            return p_entity.Name;
        }
    }

    public partial class LanguageGetBulkIndexDataBusinessTransaction : LanguageGetBulkIndexDataBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated default name and flag.
        /// </summary>
        public LanguageGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Takes application, session and process info from the parent transaction.
        /// </summary>
        public LanguageGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Forwards a custom name and billable flag.
        /// </summary>
        public LanguageGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    #endregion
}
