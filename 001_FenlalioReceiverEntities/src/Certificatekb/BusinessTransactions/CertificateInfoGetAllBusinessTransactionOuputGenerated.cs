/*
 * Result of the list-all certificate info query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class CertificateInfoGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    /// <summary>
    /// Holds the list returned by GetAll, and stays null until ExecuteInternal assigns it.
    /// </summary>
    public CustomList<CertificateInfo> QueryResult {get; set;}// {Field}
    #endregion

    public CertificateInfoGetAllBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
