/*
 * Defines the input and output types and a business transaction whose execution only creates an
 * empty output: ReturnPage is never set and Input is never read. The abstract generated class owns
 * Input and Output. When it is built with three arguments it runs under a fixed transaction name,
 * and it reports each run to the event credit helper in CreditQueueManagement. The concrete
 * subclass only adds constructors, one of which borrows its context from a parent transaction.
 * SetEventInfo is called in the constructors of both layers, so it runs once per layer on
 * construction.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class InitCertificateErrorPageModelBusinessTransactionInputGenerated
    {
		
        public string ControllerInitActionName { get; set; }
    }

    public class InitCertificateErrorPageModelBusinessTransactionInput : InitCertificateErrorPageModelBusinessTransactionInputGenerated
    {
		
    }

    public class InitCertificateErrorPageModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		
        public string ReturnPage { get; set; }
    }

    public class InitCertificateErrorPageModelBusinessTransactionOuput : InitCertificateErrorPageModelBusinessTransactionOuputGenerated
    {
		
    }
    

	public abstract class InitCertificateErrorPageModelBusinessTransactionGenerated : BusinessTransaction
	{
	    /// <summary>
	    /// Fixes the transaction name and passes isBillable as false; the five-argument overload
	    /// lets a caller choose both.
	    /// </summary>
	    public InitCertificateErrorPageModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitCertificateErrorPageModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitCertificateErrorPageModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        public InitCertificateErrorPageModelBusinessTransactionInput Input { get; set; }

        public InitCertificateErrorPageModelBusinessTransactionOuput Output { get; set; }

		#region Main

		/// <summary>
		/// ReturnPage stays null and Input is never read, so the caller only gets a fresh output
		/// instance.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Initialize the return structures
			Output = new InitCertificateErrorPageModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// When CreditInfoDetail is null, empty or whitespace, the transaction's UniqueId text
			// is sent as the detail instead.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion 
	}
	


	public class InitCertificateErrorPageModelBusinessTransaction : InitCertificateErrorPageModelBusinessTransactionGenerated
	{
		public InitCertificateErrorPageModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent, so the child runs
		/// under the same context; parent must not be null.
		/// </summary>
		public InitCertificateErrorPageModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public InitCertificateErrorPageModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
