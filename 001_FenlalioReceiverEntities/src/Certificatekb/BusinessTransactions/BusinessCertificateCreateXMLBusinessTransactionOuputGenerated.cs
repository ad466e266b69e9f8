/*
 * Carries the XML transaction's result: the serialized certificate, or null when the create step
 * returned none.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class BusinessCertificateCreateXMLBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    public string CertificateXML {get; set;}// {Field}
    #endregion

    public BusinessCertificateCreateXMLBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
