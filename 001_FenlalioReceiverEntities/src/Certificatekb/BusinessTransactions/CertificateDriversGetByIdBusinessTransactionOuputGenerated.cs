/*
 * Result of the single drivers lookup.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class CertificateDriversGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    /// <summary>
    /// Holds whatever GetById returns, and is null before execution.
    /// </summary>
    public CertificateDrivers QueryResult {get; set;}// {Field}
    #endregion

    public CertificateDriversGetByIdBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
