/*
 * Looks up one certificate driver by Id and records credit usage for the run. ExecuteInternal
 * creates Output and then sets QueryResult from the drivers repository's GetById, forwarding
 * Input.Id and Input.GetAuditFields unchanged. CreditQueueManagement reports the run as an event
 * named after the transaction.
 */
using System.Xml.Serialization;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public abstract class CertificateDriversGetByIdBusinessTransactionGenerated : BusinessTransaction
  {        
    /// <summary>
    /// Default name FenlalioReceiver.Certificatekb.CertificateDriversGetById, not billable.
    /// </summary>
    public CertificateDriversGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("FenlalioReceiver.Certificatekb.CertificateDriversGetById", applicationInfo, sessionInfo, processInfo, false)
    {
              
      base.SetEventInfo();
    }

    public CertificateDriversGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
              
      base.SetEventInfo();
    }
    #region Properties
    public CertificateDriversGetByIdBusinessTransactionInput Input { get; set; }
    public CertificateDriversGetByIdBusinessTransactionOuput Output { get; set; }
    #endregion


    protected override void ExecuteInternal()
    {
      // Created first, so Output exists even if GetById throws, with QueryResult left null.
      Output = new CertificateDriversGetByIdBusinessTransactionOuput();

      // Requires a non-null Input; an unset Id is passed as 0.
      Output.QueryResult = Fenlalio.Receiver.Entities.Certificatekb.CertificateDriversGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
    }

    protected override void CreditQueueManagement()
    {
      // Event name is Name plus Event; the detail falls back to UniqueId as a string when
      // CreditInfoDetail is null, empty or whitespace.
      EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }

  }
}
