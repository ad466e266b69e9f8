/*
 * Result of the single receiver lookup.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class BusinessCertificateReceiverGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    /// <summary>
    /// Holds whatever GetById returns; it is null before ExecuteInternal runs.
    /// </summary>
    public BusinessCertificateReceiver QueryResult {get; set;}// {Field}
    #endregion

    public BusinessCertificateReceiverGetByIdBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
