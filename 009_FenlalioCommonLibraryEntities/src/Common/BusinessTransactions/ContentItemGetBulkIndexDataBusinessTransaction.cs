using AlneDex.BatchInputFactory;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>ContentItemGetBulkIndexData business transaction</summary>
    public class ContentItemGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<ContentItem>
    {
	    #region	Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.ContentItemGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            // This name, "CommonLibrary.Common.ContentItemGetBulkIndexData", matches the "Common"
            // package and "ContentItem" type returned below.
            this.SetEventInfo();

        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller's name and billable flag replace the defaults for this indexing
            // transaction.
            this.SetEventInfo();
        }
	    #endregion Constructor
        #region Configuration

        /// <summary>
        /// Get Object Type
        /// </summary>
        /// <returns>Object Type</returns>
        protected override string GetObjectType()
        {
            // This is the same string as GetScope returns. Both identify content items to the
            // indexing base class.
            return "ContentItem";
        }

        /// <summary>
        /// Get Package
        /// </summary>
        /// <returns>Package</returns>
        protected override string GetPackage()
        {
            // This must match the package segment in the transaction name,
            // "CommonLibrary.Common...".
            return "Common";
        }


        /// <summary>
        /// Get Scope
        /// </summary>
        /// <returns>Scope</returns>
        protected override string GetScope()
        {
            // This is the same value as GetObjectType, so objects of this type are indexed under
            // their own scope.
            return "ContentItem";
        }

        /// <summary>
        /// Gets the Global Search Visibility status
        /// </summary>
        /// <returns></returns>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            // Indexed content items are marked visible to both global and management search.
            return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }

        protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return Fenlalio.CommonLibrary.Entities.Common.ContentItemGenerated.Repository.GetByIds(new EntityIdListDataRecord((IEnumerable<long>)this.Input.Ids), true);
        }

        #endregion //Configuration
    }

    /// <summary>ContentItemGetBulkIndexDataBusinessTransaction business transaction</summary>
    public class ContentItemGetBulkIndexDataBusinessTransaction : ContentItemGetBulkIndexDataBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run in the generated base constructor, so this is a second
            // call.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public ContentItemGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // The parent's context is reused under the default bulk-index name.
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This runs after the base has applied the custom name and billable flag.
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
}
