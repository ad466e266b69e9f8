/*
 * Wraps the certificate-create transaction so that its result comes back as an XML string.
 * ExecuteInternal builds a fresh create transaction from the current context and copies the three
 * input fields into it. It runs that transaction, serializes any returned certificate into
 * Output.CertificateXML, and then disposes the child. The three constructors differ only in where
 * the application, session and process info come from.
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
  public class BusinessCertificateCreateXMLBusinessTransactionOuput : BusinessCertificateCreateXMLBusinessTransactionOuputGenerated
   {      
	}

  public class BusinessCertificateCreateXMLBusinessTransaction : BusinessCertificateCreateXMLBusinessTransactionGenerated
  {
    public BusinessCertificateCreateXMLBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      base.SetEventInfo();
    }

    /// <summary>
    /// The three info objects are read from parent while the base arguments are evaluated, so a
    /// null parent throws before any base constructor runs.
    /// </summary>
    public BusinessCertificateCreateXMLBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      base.SetEventInfo();
    }

    public BusinessCertificateCreateXMLBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      base.SetEventInfo();
    }

    protected override void ExecuteInternal()
    {
      // Output is assigned before the child runs, so it exists even when no certificate comes
      // back; CertificateXML then keeps its null default.
      Output = new BusinessCertificateCreateXMLBusinessTransactionOuput();

      BusinessCertificateCreateBusinessTransaction createTransaction = new BusinessCertificateCreateBusinessTransaction(BusinessTransaction.CurrentContext);
      createTransaction.Input = new BusinessCertificateCreateBusinessTransactionInput();
      // The byte arrays are passed by reference, not copied, so the child transaction works on the
      // caller's own arrays.
      createTransaction.Input.CertificateData = Input.CertificateData;
      createTransaction.Input.DeviceData = Input.DeviceData;
      createTransaction.Input.OCSPRequestData = Input.OCSPRequestData;
      createTransaction.Execute();

      // Both the child's Output and its Certificate are checked for null, and serialization
      // happens only when both are set.
      if (createTransaction.Output != null && createTransaction.Output.Certificate != null)
      {
        Output.CertificateXML = DeserializeObjects.SerializeObject(createTransaction.Output.Certificate);
      }

      // The child is disposed only after its certificate has been serialized, because the
      // serialization reads from the child's Output.
      createTransaction.Dispose();
    }
  }

  public class BusinessCertificateCreateXMLBusinessTransactionInput : BusinessCertificateCreateXMLBusinessTransactionInputGenerated
   {
	}
}
