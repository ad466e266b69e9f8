/*
 * Declares the abstract base for the PreValidateCertificate transaction. It fixes the transaction
 * name, holds Input and Output, and reports a credit event from CreditQueueManagement. It defines
 * no ExecuteInternal, so the actual work is left to a subclass.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions 
{
  /// <summary>
  /// PreValidateCertificate Business Transactions.
  /// </summary>
  public abstract class PreValidateCertificateBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public PreValidateCertificateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("FenlalioReceiver.Certificatekb.PreValidateCertificate", applicationInfo, sessionInfo, processInfo, false)
    {
      // The default name is fixed here, and isBillable is false.
      SetEventInfo();
    }

    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public PreValidateCertificateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      // Lets a caller run this transaction under another name and billing flag.
      SetEventInfo();
    }

    #endregion

    public PreValidateCertificateBusinessTransactionInput Input { get; set; }
    public PreValidateCertificateBusinessTransactionOuput Output { get; set; }

    protected override void CreditQueueManagement()
    {
      // The event is Name plus "Event". Its detail is CreditInfoDetail, or UniqueId as a string
      // when that is null, empty or whitespace.
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? Convert.ToString(UniqueId) : CreditInfoDetail);
    }

  }
}
