/*
 * Result of the list-all drivers query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class CertificateDriversGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    /// <summary>
    /// Holds the list returned by GetAll, and is null until ExecuteInternal assigns it.
    /// </summary>
    public CustomList<CertificateDrivers> QueryResult {get; set;}// {Field}
    #endregion

    public CertificateDriversGetAllBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
