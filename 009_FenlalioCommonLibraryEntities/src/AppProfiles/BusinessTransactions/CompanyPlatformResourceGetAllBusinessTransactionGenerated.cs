/*
 * Fetches every company platform resource through the repository inside a business transaction.
 * Input carries only the nullable audit-field flag, and ExecuteInternal copies the repository's
 * list into a newly created Output. The abstract class fixes the transaction name and the
 * execution step. The concrete class supplies constructors, one of which reuses a parent
 * transaction's application, session and process info.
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
    //gets all company platform resources

    public abstract class CompanyPlatformResourceGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.AppProfiles.CompanyPlatformResourceGetAll" with the
        /// billable flag false.
        /// </summary>
        public CompanyPlatformResourceGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CompanyPlatformResourceGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CompanyPlatformResourceGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		public CompanyPlatformResourceGetAllBusinessTransactionInput Input { get; set; }
		public CompanyPlatformResourceGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// There is no filter here: the whole set comes back in one list, and its size depends only
		/// on what the repository holds. A null Input throws NullReferenceException when
		/// GetAuditFields is read, so Input has to be set first; Output is rebuilt on each run.
		/// </summary>
		protected override void ExecuteInternal()
        {
			Output = new CompanyPlatformResourceGetAllBusinessTransactionOuput ();
			Output.QueryResult = CompanyPlatformResourceGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }

    public class CompanyPlatformResourceGetAllBusinessTransaction : CompanyPlatformResourceGetAllBusinessTransactionGenerated
    {
        public CompanyPlatformResourceGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// Runs under the parent's context objects, taken from the parent's properties at
		/// construction time.
		/// </summary>
		public CompanyPlatformResourceGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompanyPlatformResourceGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    [Serializable]
    public class CompanyPlatformResourceGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input value; null reaches the repository unchanged.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


	[Serializable]
	public class CompanyPlatformResourceGetAllBusinessTransactionInput : CompanyPlatformResourceGetAllBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public class CompanyPlatformResourceGetAllBusinessTransactionOuputGenerated:BusinessTransactionOutput
	{
        /// <summary>
        /// Holds the list of entities exactly as GetAll returned it.
        /// </summary>
        public CustomList<CompanyPlatformResource> QueryResult { get; set; }
	}

	[Serializable]
	public class CompanyPlatformResourceGetAllBusinessTransactionOuput : CompanyPlatformResourceGetAllBusinessTransactionOuputGenerated
    {
    }
}
