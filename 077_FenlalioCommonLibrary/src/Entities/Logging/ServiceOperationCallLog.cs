/*
 * Adapts the generated log entity to the execution-point and late-persist interfaces by forwarding
 * each explicit interface member to the matching typed Equals or Clone overload, whose return
 * types already fit the interface.
 */
using System;


using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.LatePersist;


namespace Fenlalio.CommonLibrary.Entities.Logging
{
	/// <summary>
	/// ServiceOperationCallLog entity.
	/// </summary>
	[Serializable]
	public class ServiceOperationCallLog: ServiceOperationCallLogGenerated, IExecutionPoint, ILatePersistable
	{
		bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList) { return Equals(other as ServiceOperationCallLog, compareOptionsList); }

        bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList,
            BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            // As in the two-argument overload, a non-matching or null other becomes null
            // through "as", and Equals then returns false.
            return Equals(other as ServiceOperationCallLog, compareOptionsList, compareHandler);
        }

		/// <summary>
		/// With markAsNew true, the clone is marked new and gets a random Id.
		/// </summary>
		IExecutionPoint IExecutionPoint.Clone(bool markAsNew) { return Clone(markAsNew); }
		/// <summary>
		/// The typed overload clears CleanParents on the passed configuration object itself.
		/// </summary>
		IExecutionPoint IExecutionPoint.Clone(EntityCloneConfiguration configuration) { return Clone(configuration); }
		#region LatePersistable
		/// <summary>
		/// UniqueId is copied by Clone, so even a markAsNew clone returns the same id here.
		/// </summary>
		public string GetLatePersistId() { return UniqueId.ToString(); }
		#endregion
	}
}
