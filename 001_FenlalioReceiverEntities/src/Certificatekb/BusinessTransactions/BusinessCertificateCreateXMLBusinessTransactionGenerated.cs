/*
 * Base class for the XML certificate-create transaction. It fixes the default transaction name and
 * a non-billable flag, declares the typed Input and Output, and reports credit usage after a run.
 * ExecuteInternal is supplied by BusinessCertificateCreateXMLBusinessTransaction.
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
  public abstract class BusinessCertificateCreateXMLBusinessTransactionGenerated : BusinessTransaction
  {        
    /// <summary>
    /// Uses the name FenlalioReceiver.Certificatekb.BusinessCertificateCreateXML with isBillable
    /// false; the second constructor lets callers choose both.
    /// </summary>
    public BusinessCertificateCreateXMLBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("FenlalioReceiver.Certificatekb.BusinessCertificateCreateXML", applicationInfo, sessionInfo, processInfo, false)
    {
              
      base.SetEventInfo();
    }

    public BusinessCertificateCreateXMLBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
              
      base.SetEventInfo();
    }
    #region Properties
    public BusinessCertificateCreateXMLBusinessTransactionInput Input { get; set; }
    public BusinessCertificateCreateXMLBusinessTransactionOuput Output { get; set; }
    #endregion


    protected override void CreditQueueManagement()
    {
      // Posts a credit event whose name is the transaction Name with Event appended, for example
      // XEvent for a Name of X. The detail is CreditInfoDetail, or UniqueId as a string when that
      // is null, empty or whitespace.
      EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
    }

  }
}
