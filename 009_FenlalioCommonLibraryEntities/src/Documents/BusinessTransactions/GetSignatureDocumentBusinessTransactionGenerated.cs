/*
 * Holds the common part of the Get Signature Document transaction: the Input with DocumentId,
 * FileId and FileHashName, the Output the derived ExecuteInternal fills, the constructors and the
 * credit hook. Without an explicit name, the transaction is registered as
 * "CommonLibrary.Documents.GetSignatureDocument" and non-billable.
 */
#region Usings
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	#region GetSignatureDocument BusinessTransaction class		
	public abstract partial class GetSignatureDocumentBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		#region Properties declaration
		/// <summary>
		/// BusinessTransaction ("Get Signature Document") Input
		/// </summary>
		public GetSignatureDocumentBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// BusinessTransaction ("Get Signature Document") Output
		/// </summary>
		public GetSignatureDocumentBusinessTransactionOuput Output { get; set; }
		
		#endregion
		#region BusinessTransaction Constructors
        /// <summary>
        /// This is the default constructor for the Get Signature Document Business Transaction(GetSignatureDocument)
        /// </summary>
		public GetSignatureDocumentBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Documents.GetSignatureDocument", applicationInfo, sessionInfo, processInfo, false)
    	{
        	// Add event info.
        	SetEventInfo();
        }
		/// <summary>
        /// This is the default constructor for the Get Signature Document Business Transaction(customized)
        /// </summary>
		public GetSignatureDocumentBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Add event info.
			SetEventInfo();
        }
		#endregion
        
        /// <summary>
        /// Credit hook override; it reports one event per call for the current company and user.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", giving
            // "CommonLibrary.Documents.GetSignatureDocumentEvent" by default. The detail is
            // CreditInfoDetail, or UniqueId as text when it is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
	}
	#endregion
}
