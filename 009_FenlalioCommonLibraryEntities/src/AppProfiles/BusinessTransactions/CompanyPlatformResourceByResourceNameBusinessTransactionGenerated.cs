/*
 * Looks up company platform resources by a list of resource names, wrapping the repository call in
 * a business transaction. A caller builds the concrete class, fills Input with the names and the
 * audit-field flag, and the BusinessTransaction base then runs ExecuteInternal. ExecuteInternal
 * puts the repository's list into a fresh Output. The abstract class holds the fixed transaction
 * name and the execution step, and the concrete class only adds constructors.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator;


using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    //gets company platform resource by resource name

    public abstract class CompanyPlatformResourceByResourceNameBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the transaction under its fixed name and passes false as the billable flag, so
        /// every three-argument constructor of the concrete class produces a non-billable
        /// transaction of this name.
        /// </summary>
        public CompanyPlatformResourceByResourceNameBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CompanyPlatformResourceByResourceName", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Lets a subclass or caller pick another transaction name or make it billable while
        /// keeping the same execution step.
        /// </summary>
        public CompanyPlatformResourceByResourceNameBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		public CompanyPlatformResourceByResourceNameBusinessTransactionInput Input { get; set; }
		public CompanyPlatformResourceByResourceNameBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be assigned before execution, because Input.resourcesNames is read without a
		/// null check and a null Input throws NullReferenceException. Output is replaced on every
		/// run, so a reference kept from an earlier run still points at the older result.
		/// </summary>
		protected override void ExecuteInternal()
        {
			Output = new CompanyPlatformResourceByResourceNameBusinessTransactionOuput ();
			Output.QueryResult = CompanyPlatformResourceGenerated.Repository.CompanyPlatformResourceByResourceName(Input.resourcesNames, Input.GetAuditFields);
        }
    }

    public class CompanyPlatformResourceByResourceNameBusinessTransaction : CompanyPlatformResourceByResourceNameBusinessTransactionGenerated
    {
        public CompanyPlatformResourceByResourceNameBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// Takes the application, session and process info from the parent, so this lookup runs
		/// inside the same context as the transaction that starts it.
		/// </summary>
		public CompanyPlatformResourceByResourceNameBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompanyPlatformResourceByResourceNameBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    /// <summary>
    /// The Serializable attribute lets runtime serializers that require it handle instances, which
    /// also needs every property type to be serializable.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceByResourceNameBusinessTransactionInputGenerated
    {
        public StringListDataRecord resourcesNames { get; set; }
        /// <summary>
        /// Nullable, and passed to the repository as is, so the meaning of null is decided there.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


	[Serializable]
	public class CompanyPlatformResourceByResourceNameBusinessTransactionInput : CompanyPlatformResourceByResourceNameBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public class CompanyPlatformResourceByResourceNameBusinessTransactionOuputGenerated:BusinessTransactionOutput
	{
        public CustomList<CompanyPlatformResource> QueryResult { get; set; }
	}

	[Serializable]
	public class CompanyPlatformResourceByResourceNameBusinessTransactionOuput : CompanyPlatformResourceByResourceNameBusinessTransactionOuputGenerated
    {
    }
}
