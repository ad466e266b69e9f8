/*
 * Declares the concrete single-record lookup transaction for certificate info, together with its
 * input and output types. The class adds only constructors, and the lookup runs in the generated
 * base. Context comes directly, from a parent transaction, or with a custom name and billing flag.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class CertificateInfoGetByIdBusinessTransactionOuput : CertificateInfoGetByIdBusinessTransactionOuputGenerated
   {      
	}

  public class CertificateInfoGetByIdBusinessTransaction : CertificateInfoGetByIdBusinessTransactionGenerated
  {
    public CertificateInfoGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      base.SetEventInfo();
    }

    /// <summary>
    /// Shares the parent's application, session and process info; a null parent throws.
    /// </summary>
    public CertificateInfoGetByIdBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      base.SetEventInfo();
    }

    public CertificateInfoGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      base.SetEventInfo();
    }
  }

  public class CertificateInfoGetByIdBusinessTransactionInput : CertificateInfoGetByIdBusinessTransactionInputGenerated
   {
	}
}
