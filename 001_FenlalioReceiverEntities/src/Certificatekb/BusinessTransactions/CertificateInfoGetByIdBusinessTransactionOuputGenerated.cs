/*
 * Result of the single certificate info lookup.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class CertificateInfoGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    /// <summary>
    /// Holds whatever GetById returns, and is null before execution.
    /// </summary>
    public CertificateInfo QueryResult {get; set;}// {Field}
    #endregion

    public CertificateInfoGetByIdBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
