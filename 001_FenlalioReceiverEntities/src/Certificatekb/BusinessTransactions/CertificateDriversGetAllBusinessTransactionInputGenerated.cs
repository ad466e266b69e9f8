/*
 * Input for the list-all drivers query.
 */
using System;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class CertificateDriversGetAllBusinessTransactionInputGenerated
  {
    #region Properties
    
    /// <summary>
    /// Nullable, and forwarded unchanged to GetAll.
    /// </summary>
    public Nullable<System.Boolean> GetAuditFields {get; set;}// {Field}
    #endregion

    public CertificateDriversGetAllBusinessTransactionInputGenerated(            
    )
    {
    }

  }
}
