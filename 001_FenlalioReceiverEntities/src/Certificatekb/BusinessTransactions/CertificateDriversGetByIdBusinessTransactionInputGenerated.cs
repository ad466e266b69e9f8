/*
 * Input for the single drivers lookup.
 */
using System;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class CertificateDriversGetByIdBusinessTransactionInputGenerated
  {
    #region Properties
    
    /// <summary>
    /// Key passed to GetById; it defaults to 0 when never assigned.
    /// </summary>
    public long Id {get; set;}// {Field}
    public Nullable<System.Boolean> GetAuditFields {get; set;}// {Field}
    #endregion

    public CertificateDriversGetByIdBusinessTransactionInputGenerated(            
    )
    {
    }

  }
}
