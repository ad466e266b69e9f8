/*
 * Reads one company platform resource by its numeric id inside a business transaction. The caller
 * sets Input.Id and the optional audit-field flag. ExecuteInternal then stores the repository's
 * single result in a new Output. The abstract class fixes the name and execution step, and the
 * concrete class provides constructors, including one that inherits a parent's context.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator;


using Fenlalio.CommonLibrary.MetaModels;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    //gets a company platform resource by id

    public abstract class CompanyPlatformResourceGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under "CommonLibrary.AppProfiles.CompanyPlatformResourceGetById" as
        /// non-billable.
        /// </summary>
        public CompanyPlatformResourceGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CompanyPlatformResourceGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CompanyPlatformResourceGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		public CompanyPlatformResourceGetByIdBusinessTransactionInput Input { get; set; }
		public CompanyPlatformResourceGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input.Id and Input.GetAuditFields go straight to GetById with no validation here, so a
		/// null Input fails with NullReferenceException before the repository is reached. Output is
		/// a new object on each run.
		/// </summary>
		protected override void ExecuteInternal()
        {
			Output = new CompanyPlatformResourceGetByIdBusinessTransactionOuput ();
			Output.QueryResult = CompanyPlatformResourceGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }

    public class CompanyPlatformResourceGetByIdBusinessTransaction : CompanyPlatformResourceGetByIdBusinessTransactionGenerated
    {
        public CompanyPlatformResourceGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// Shares the parent's application, session and process info.
		/// </summary>
		public CompanyPlatformResourceGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CompanyPlatformResourceGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    [Serializable]
    public class CompanyPlatformResourceGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A value type, so an Input that never had Id set sends 0 to the repository.
        /// </summary>
        public Int64 Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }


	[Serializable]
	public class CompanyPlatformResourceGetByIdBusinessTransactionInput : CompanyPlatformResourceGetByIdBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public class CompanyPlatformResourceGetByIdBusinessTransactionOuputGenerated:BusinessTransactionOutput
	{
		/// <summary>
		/// A single entity rather than a list, unlike the GetAll and ByResourceName outputs.
		/// </summary>
		public CompanyPlatformResource QueryResult { get; set; }
	}

	[Serializable]
	public class CompanyPlatformResourceGetByIdBusinessTransactionOuput : CompanyPlatformResourceGetByIdBusinessTransactionOuputGenerated
    {
    }
}
