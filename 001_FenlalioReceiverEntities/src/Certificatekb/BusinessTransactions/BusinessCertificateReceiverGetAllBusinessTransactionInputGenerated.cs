/*
 * Input for the list-all receiver query.
 */
using System;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class BusinessCertificateReceiverGetAllBusinessTransactionInputGenerated
  {
    #region Properties
    
    /// <summary>
    /// Passed to the repository as-is, so null, true and false all reach it unchanged.
    /// </summary>
    public Nullable<System.Boolean> GetAuditFields {get; set;}// {Field}
    #endregion

    public BusinessCertificateReceiverGetAllBusinessTransactionInputGenerated(            
    )
    {
    }

  }
}
