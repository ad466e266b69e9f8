/*
 * Supplies the company platform resource details that the generic bulk-index base transaction
 * needs to produce index data. The base class drives the work and calls back into the overrides
 * for the object type, package, scope and search visibility. It calls LoadEntitiesByIds to fetch
 * the entities themselves through the repository. The concrete class adds only constructors, one
 * of which takes its context from a parent transaction.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator;


using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
	/// The generic argument ties the base's bulk-index handling to CompanyPlatformResource
	/// entities.
	/// </summary>
	public class CompanyPlatformResourceGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<CompanyPlatformResource>
    {
		public CompanyPlatformResourceGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base("CommonLibrary.AppProfiles.CompanyPlatformResourceGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
		public CompanyPlatformResourceGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();        
        }

		/// <summary>
		/// GetObjectType and GetScope both return the same string, "CompanyPlatformResource", so
		/// changing one without the other makes them differ.
		/// </summary>
		protected override string GetObjectType()
		{
			return "CompanyPlatformResource";
		}

		protected override string GetPackage()
		{
			return "AppProfiles";
		}

		protected override string GetScope()
		{
			return "CompanyPlatformResource";
		}

		/// <summary>
		/// Marks the indexed data with the GlobalAndManagement visibility from the indexing enum.
		/// </summary>
		protected override Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
		{
			return Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
		}

		/// <summary>
		/// Builds an EntityIdListDataRecord from Input.Ids inherited from the base and passes true
		/// as the second argument of GetByIds. The result is returned as a non-generic IEnumerable,
		/// so the base receives an untyped sequence.
		/// </summary>
		protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<Int64> customList)
		{
			return CompanyPlatformResourceGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
		}
	}


	public class CompanyPlatformResourceGetBulkIndexDataBusinessTransaction : CompanyPlatformResourceGetBulkIndexDataBusinessTransactionGenerated
    {
        public CompanyPlatformResourceGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// Copies application, session and process info from the parent transaction.
		/// </summary>
		public CompanyPlatformResourceGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompanyPlatformResourceGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
