/*
 * Searches company platform resources with a query-parameter object inside a business transaction.
 * The caller fills Input.QueryParameters, and ExecuteInternal hands it to the repository's search
 * method. A new Output then receives the result rows. The abstract class fixes the transaction
 * name and execution step. The concrete class only adds constructors, one of which reuses a
 * parent's context.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator;


using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    //search company platform resources

    public abstract class CompanyPlatformResourceSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.AppProfiles.CompanyPlatformResourceSearch", billable flag
        /// false.
        /// </summary>
        public CompanyPlatformResourceSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CompanyPlatformResourceSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CompanyPlatformResourceSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		public CompanyPlatformResourceSearchBusinessTransactionInput Input { get; set; }
		public CompanyPlatformResourceSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// No audit-field flag is involved here: the whole query is described by QueryParameters,
		/// which is passed through untouched. A null Input throws NullReferenceException, and
		/// Output is recreated on every execution.
		/// </summary>
		protected override void ExecuteInternal()
        {
			Output = new CompanyPlatformResourceSearchBusinessTransactionOuput ();
			Output.QueryResult = CompanyPlatformResourceGenerated.Repository.CompanyPlatformResourceSearch(Input.QueryParameters);
        }
    }

    public class CompanyPlatformResourceSearchBusinessTransaction : CompanyPlatformResourceSearchBusinessTransactionGenerated
    {
        public CompanyPlatformResourceSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// The search inherits the parent's application, session and process info.
		/// </summary>
		public CompanyPlatformResourceSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompanyPlatformResourceSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    [Serializable]
    public class CompanyPlatformResourceSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input; its contents alone decide what the repository search returns.
        /// </summary>
        public CompanyPlatformResourceSearchQueryParameters QueryParameters { get; set; }
    }


	[Serializable]
	public class CompanyPlatformResourceSearchBusinessTransactionInput : CompanyPlatformResourceSearchBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public class CompanyPlatformResourceSearchBusinessTransactionOuputGenerated:BusinessTransactionOutput
	{
        /// <summary>
        /// Holds CompanyPlatformResourceSearchQueryResultSet rows, not CompanyPlatformResource
        /// entities, so callers read search result sets rather than full entities.
        /// </summary>
        public CustomList<CompanyPlatformResourceSearchQueryResultSet> QueryResult { get; set; }
	}

	[Serializable]
	public class CompanyPlatformResourceSearchBusinessTransactionOuput : CompanyPlatformResourceSearchBusinessTransactionOuputGenerated
    {
    }
}
