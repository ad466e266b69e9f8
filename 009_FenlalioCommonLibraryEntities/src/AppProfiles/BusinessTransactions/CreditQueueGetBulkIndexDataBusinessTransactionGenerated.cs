using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Indexing;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
        /// Get Bulk Index Data for instances of type CreditQueue
        /// </summary>
        public partial class CreditQueueGetBulkIndexDataBusinessTransactionGenerated : Entities.Indexing.BusinessTransactions.BaseGetBulkIndexDataBusinessTransaction<CreditQueue>
        {
            /// <summary>
            /// COnstructor
            /// </summary>
            public CreditQueueGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                : base("CommonLibrary.AppProfiles.CreditQueueGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
            {
                // The transaction always registers under the fixed name
                // "CommonLibrary.AppProfiles.CreditQueueGetBulkIndexData" with isBillable false.
                // SetEventInfo runs only after the base constructor has finished, so any state the
                // base chain sets is already in place.
                SetEventInfo();
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public CreditQueueGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
            {
                // This overload lets a caller choose the transaction name and billing flag.
                // SetEventInfo still runs after the base constructor, the same as in the default
                // overload.
                SetEventInfo();
            }

            /// <summary>
            /// Get the type name
            /// </summary>
            protected override string GetObjectType()
            {
                //PROTECTED REGION ID(GetObjectType-4494428164693) ENABLED START
                return "CreditQueue";
                //PROTECTED REGION END
            }

            /// <summary>
            /// Get the Package Name
            /// </summary>
            protected override string GetPackage()
            {
                //PROTECTED REGION ID(GetPackage-10668642290391) ENABLED START
                return "AppProfiles";
                //PROTECTED REGION END
            }

            /// <summary>
            /// Get the Scope
            /// </summary>
            protected override string GetScope()
            {
                //PROTECTED REGION ID(GetScope-15550882403552) ENABLED START
                return "CreditQueue";
                //PROTECTED REGION END
            }

            /// <summary>
            /// Get the Global Index Search Visibility
            /// </summary>
            protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
            {
                //PROTECTED REGION ID(GetGlobalIndexSearchVisibility-9313263190175) ENABLED START
                //Here you can define the visibility type, being management (internal search), global (for all portal), both or none
                return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
                //PROTECTED REGION END
            }

            /// <summary>
            /// Load entities by their ids
            /// </summary>
            protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList)
            {
                //PROTECTED REGION ID(ExecuteInternal-3104450098512) ENABLED START
                return CreditQueueGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
                //PROTECTED REGION END
            }
        }


        //PROTECTED REGION ID(CreditQueueGetBulkIndexDataBusinessTransaction) ENABLED START
    /// <summary>
        /// Get Bulk Index Data for instances of type CreditQueue
        /// </summary>
        public partial class CreditQueueGetBulkIndexDataBusinessTransaction : CreditQueueGetBulkIndexDataBusinessTransactionGenerated
        {
            /// <summary>
            /// COnstructor
            /// </summary>
            public CreditQueueGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                : base(applicationInfo, sessionInfo, processInfo)
            {
                // Runs after the generated constructor, which has already called SetEventInfo
                // once. Keep both calls in mind before giving SetEventInfo side effects that must
                // happen only once.
                SetEventInfo();
            }

            /// <summary>
            /// COnstructor
            /// </summary>
            public CreditQueueGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
                : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {
                // Takes the application, session and process context from the parent transaction,
                // so the index load runs in the same context as its caller.
                SetEventInfo();
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public CreditQueueGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
            {
                // Passes the caller's name and billing flag through unchanged to the generated
                // base class.
                SetEventInfo();
            }
        }
    //PROTECTED REGION END
}
