/*
 * Supplies BalancePoint-specific answers to the generic bulk-index-data transaction it derives
 * from. These are the object type, package and scope strings, the global index search visibility,
 * and the loading of entities by id. Input and the execution step are inherited from that generic
 * base, so this file holds only these overrides and constructors. The concrete partial subclass
 * adds a constructor taking a parent transaction's context.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Indexing;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    [Serializable]
    public partial class BalancePointGetBulkIndexDataBusinessTransactionGenerated : Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.BaseGetBulkIndexDataBusinessTransaction<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint>
    {
        /// <summary>
        /// Registers the fixed name "CommonLibrary.AppProfiles.BalancePointGetBulkIndexData" as not
        /// billable. Unlike the other generated classes here, this one is not abstract.
        /// </summary>
        public BalancePointGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.BalancePointGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public BalancePointGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }


        /// <summary>
        /// Returns the same string as GetScope, so changing one without the other makes them
        /// differ.
        /// </summary>
        protected override string GetObjectType()
        {
            return "BalancePoint";
        }

        /// <summary>
        /// Package string for the index data.
        /// </summary>
        protected override string GetPackage()
        {
            return "AppProfiles";
        }

        protected override string GetScope()
        {
            return "BalancePoint";
        }

        /// <summary>
        /// Visibility is fixed for every BalancePoint record this transaction produces.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }

        /// <summary>
        /// Wraps this.Input.Ids in an EntityIdListDataRecord and passes it to the BalancePoint
        /// repository's GetByIds with true as the second argument. The result is returned as a
        /// plain IEnumerable.
        /// </summary>
        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointGenerated.Repository.GetByIds(new EntityIdListDataRecord(this.Input.Ids), true);
        }
    }

    [Serializable]
    public partial class BalancePointGetBulkIndexDataBusinessTransaction: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointGetBulkIndexDataBusinessTransactionGenerated
    {
        public BalancePointGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process context from the parent, with the default name
        /// and not billable. A null parent throws NullReferenceException.
        /// </summary>
        public BalancePointGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public BalancePointGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
