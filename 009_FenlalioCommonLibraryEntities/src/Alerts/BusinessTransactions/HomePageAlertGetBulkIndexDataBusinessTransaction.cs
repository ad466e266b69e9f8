using System.Security;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="HomePageAlertGetBulkIndexData"/>.
    /// </summary>
    public class HomePageAlertGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<HomePageAlert>
    {
        #region [ Constructors ]
        /// <summary>
        /// Creates a new business transaction "CommonLibrary.Alerts.HomePageAlertGetBulkIndexData" for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        public HomePageAlertGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Alerts.HomePageAlertGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            // Unlike the other alert transactions, this class is not abstract and takes its
            // Execute logic from the bulk-index base class.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="HomePageAlertGetBulkIndexDataBusinessTransaction"/> for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="btName">The business transaction name</param>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        /// <param name="isBillable">Whether the business transaction is billable</param>
        public HomePageAlertGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Name and billing flag come from the caller; the other constructor fixes the name and
            // always passes false for billing.
            SetEventInfo();
        }
        #endregion
        /// <summary>
        /// Object type, package and scope are plain string literals; renaming the entity or package
        /// will not update them.
        /// </summary>
        protected override string GetObjectType()
        {
            return "HomePageAlert";
        }

        protected override string GetPackage()
        {
            return "Alerts";
        }

        /// <summary>
        /// Scope and object type share the same value, "HomePageAlert".
        /// </summary>
        protected override string GetScope()
        {
            return "HomePageAlert";
        }

        /// <summary>
        /// Alert index entries are marked with Management visibility for global search.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.Management;
        }

        /// <summary>
        /// Ids are read from Input.Ids, not from the customList argument, so whatever the base
        /// class passes in is not used for the lookup.
        /// </summary>
        protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            // Passes true as the second argument to GetByIds on every call.
            return HomePageAlertGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }

        /// <summary>
        /// The alert body becomes the indexed description; a null Body gives a null description.
        /// </summary>
        protected override string GetDescription(HomePageAlert p_entity)
        {
            return p_entity.Body;
        }
    }
    /// <summary>
    /// Custom business transaction <see cref="HomePageAlertGetBulkIndexData"/>.
    /// </summary>
    public class HomePageAlertGetBulkIndexDataBusinessTransaction : HomePageAlertGetBulkIndexDataBusinessTransactionGenerated
    {
        #region [ Constructors ]
        /// <summary>
        /// Creates a new business transaction "CommonLibrary.Alerts.HomePageAlertGetBulkIndexData" for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        public HomePageAlertGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the base constructor's own SetEventInfo call, so any event settings
            // chosen here win.
            SetEventInfo();
        }

        /// <summary>
        /// Creates a new instance of <see cref="HomePageAlertGetBulkIndexDataBusinessTransaction"/> from parent.
        /// </summary>
        /// <param name="parent">The parent for which we are creating the BT</param>
        public HomePageAlertGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's application, session and process info are carried over; the name,
            // billing flag and input are not.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="HomePageAlertGetBulkIndexDataBusinessTransaction"/> for the application <paramref name="applicationInfo"/>.
        /// </summary>
        /// <param name="btName">The business transaction name</param>
        /// <param name="applicationInfo">The application info</param>
        /// <param name="sessionInfo">The session info</param>
        /// <param name="processInfo">The process info</param>
        /// <param name="isBillable">Whether the business transaction is billable</param>
        public HomePageAlertGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The billing flag is honoured only through this constructor; the other two always
            // create a non-billable transaction.
            SetEventInfo();
        }
        #endregion

    }
}
