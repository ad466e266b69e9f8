/*
 * Input for the single receiver lookup.
 */
using System;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class BusinessCertificateReceiverGetByIdBusinessTransactionInputGenerated
  {
    #region Properties
    
    /// <summary>
    /// Key handed to GetById; as a long it defaults to 0 when never set.
    /// </summary>
    public long Id {get; set;}// {Field}
    public Nullable<System.Boolean> GetAuditFields {get; set;}// {Field}
    #endregion

    public BusinessCertificateReceiverGetByIdBusinessTransactionInputGenerated(            
    )
    {
    }

  }
}
