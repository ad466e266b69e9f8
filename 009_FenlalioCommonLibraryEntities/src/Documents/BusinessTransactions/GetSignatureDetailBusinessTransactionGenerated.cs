/*
 * Supplies the common part of the Get Signature Detail transaction: the Input and Output objects
 * that the derived ExecuteInternal reads and fills, and two constructors. The three-argument
 * constructor registers the transaction as "CommonLibrary.Documents.GetSignatureDetail" and
 * non-billable; the five-argument one takes the name and billing flag from the caller. Both call
 * SetEventInfo once the BusinessTransaction base is set up, and the class adds the hook that
 * reports each run to credit management.
 */
#region Usings
using System.Transactions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	#region GetSignatureDetail BusinessTransaction class		
	public abstract partial class GetSignatureDetailBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		#region Properties declaration
		/// <summary>
		/// BusinessTransaction ("Get Signature Detail") Input
		/// </summary>
		public GetSignatureDetailBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// BusinessTransaction ("Get Signature Detail") Output
		/// </summary>
		public GetSignatureDetailBusinessTransactionOuput Output { get; set; }
		
		#endregion
		#region BusinessTransaction Constructors
        /// <summary>
        /// This is the default constructor for the Get Signature Detail Business Transaction(GetSignatureDetail)
        /// </summary>
		public GetSignatureDetailBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Documents.GetSignatureDetail", applicationInfo, sessionInfo, processInfo, false)
    	{
        	// Add event info.
        	SetEventInfo();
        }
		/// <summary>
        /// This is the default constructor for the Get Signature Detail Business Transaction(customized)
        /// </summary>
		public GetSignatureDetailBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Add event info.
			SetEventInfo();
        }
		#endregion
        
        /// <summary>
        /// Override of the BusinessTransaction credit hook; it sends one credit event per call for
        /// the current company and user, using this transaction's credit parameterization.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", so the default name yields
            // "CommonLibrary.Documents.GetSignatureDetailEvent". The detail is CreditInfoDetail
            // unless that is null, empty or whitespace; in that case the run's UniqueId as text is
            // sent instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
	}
	#endregion
}
