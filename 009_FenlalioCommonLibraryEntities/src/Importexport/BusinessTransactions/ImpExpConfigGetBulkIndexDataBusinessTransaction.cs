using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
	/// Created to be invoked by an external request.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigGetBulkIndexDataBusinessTransaction class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigGetBulkIndexDataBusinessTransactionGenerated : Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.BaseGetBulkIndexDataBusinessTransaction<ImpExpConfig>
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetBulkIndexDataBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Importexport.ImpExpConfigGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
		{
			// Runs under the fixed name "CommonLibrary.Importexport.ImpExpConfigGetBulkIndexData"
			// and as non-billable. Input, output, execution and credit handling all come from the
			// generic bulk index base class typed on ImpExpConfig.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetBulkIndexDataBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// The caller's btName and isBillable are passed through to the bulk index base class
			// unchanged.
			this.SetEventInfo();
		}

		/// <summary>
		/// Get Object Type Override
		/// </summary>
		/// <returns></returns>
		protected override string GetObjectType()
		{
			// The object type label is "ImpExpConfig". It matches the scope returned below, so
			// both identify the same entity type to the indexing base.
			return "ImpExpConfig";
		}	

		/// <summary>
		/// Get Package
		/// </summary>
		/// <returns></returns>
		protected override string GetPackage()
		{
			// Package label for this entity. It matches the segment between "CommonLibrary." and
			// the operation name in the transaction names used in this package.
			return "Importexport";
		}	

		/// <summary>
		/// Get Scope Override
		/// </summary>
		/// <returns></returns>
		protected override string GetScope()
		{
			// The scope is the same string as the object type, so index entries for configurations
			// are grouped under the entity's own name.
			return "ImpExpConfig";
		}	

		/// <summary>
		/// Global Index Visibility
		/// </summary>
		/// <returns></returns>
		protected override Indexing.GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
		{
			// Configuration entries are marked for both the global and the management search
			// visibility.
			return Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
		}		

		/// <summary>
		/// Load the Entities By Ids
		/// </summary>
		/// <param name="customList"></param>
		/// <returns></returns>
		protected override System.Collections.IEnumerable LoadEntitiesByIds(Fenlalio.CommonLibrary.Collections.CustomList<long> customList)
		{
			// The second argument true is passed in the position where the other transactions pass
			// GetAuditFields.
			return Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigGenerated.Repository.GetByIds(new Collections.EntityIdListDataRecord(this.Input.Ids), true);
		}		
	}

	/// <summary>
	/// Created to be invoked by an external request.
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of this business transaction.
	/// </summary>
	public class ImpExpConfigGetBulkIndexDataBusinessTransaction : ImpExpConfigGetBulkIndexDataBusinessTransactionGenerated
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetBulkIndexDataBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// Chains to the default base constructor, which fixes the name and sets billable to
			// false. Event info is then set again at this level.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetBulkIndexDataBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="parent">A business transaction of instance to be used as basis for its construction</param>
		public ImpExpConfigGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// Only the application, session and process info are taken from the parent. The name
			// and billable flag are the defaults, and a null parent throws before the base
			// constructor runs.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetBulkIndexDataBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Passes the overridden name and billable flag through, then sets event info again at
			// this level.
			this.SetEventInfo();
		}
	}


}
