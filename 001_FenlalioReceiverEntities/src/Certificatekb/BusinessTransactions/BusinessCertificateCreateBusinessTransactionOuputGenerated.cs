/*
 * Holds the result of the certificate-create transaction on top of whatever
 * BusinessTransactionOutput already carries.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class BusinessCertificateCreateBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    /// <summary>
    /// Starts out null; the XML transaction checks for null before serializing it.
    /// </summary>
    public BusinessCertificateReceiver Certificate {get; set;}// {Field}
    #endregion

    public BusinessCertificateCreateBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
