/*
 * Holds the common part of the Get Signature File Path External Integration transaction: the Input
 * with the signature's unique identifier and the Output that the derived ExecuteInternal fills. It
 * also provides two constructors and the credit hook. The three-argument constructor registers the
 * transaction as "CommonLibrary.Documents.GetSignatureFilePathExternalIntegration" and
 * non-billable, while the five-argument one lets callers pick the name and billing flag. Each
 * constructor calls SetEventInfo once the BusinessTransaction base is built.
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
	#region GetSignatureFilePathExternalIntegration BusinessTransaction class		
	public abstract partial class GetSignatureFilePathExternalIntegrationBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		#region Properties declaration
		/// <summary>
		/// BusinessTransaction ("Get Signature File Path") Input
		/// </summary>
		public GetSignatureFilePathExternalIntegrationBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// BusinessTransaction ("Get Signature File Path") Output
		/// </summary>
		public GetSignatureFilePathExternalIntegrationBusinessTransactionOuput Output { get; set; }
		
		#endregion
		#region BusinessTransaction Constructors
        /// <summary>
        /// This is the default constructor for the Get Signature File Path External Integration Business Transaction(GetSignatureFilePathExternalIntegration)
        /// </summary>
		public GetSignatureFilePathExternalIntegrationBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Documents.GetSignatureFilePathExternalIntegration", applicationInfo, sessionInfo, processInfo, false)
    	{
        	// Add event info.
        	SetEventInfo();
        }
		/// <summary>
        /// This is the default constructor for the Get Signature File Path External Integration Business Transaction(customized)
        /// </summary>
		public GetSignatureFilePathExternalIntegrationBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Add event info.
			SetEventInfo();
        }
		#endregion
        
        /// <summary>
        /// Override of the BusinessTransaction credit hook; it sends one credit event per call for
        /// the current company and user, using the credit parameterization this transaction
        /// exposes.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "CommonLibrary.Documents.GetSignatureFilePathExternalIntegrationEvent" under the
            // default name. The detail falls back to UniqueId as text when CreditInfoDetail is
            // null, empty or whitespace, so any explicit CreditInfoDetail replaces the run's id.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
	}
	#endregion
}
