/*
 * Result of the list-all receiver query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class BusinessCertificateReceiverGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    #region Properties
    
    /// <summary>
    /// Holds the list returned by GetAll and stays null until ExecuteInternal assigns it.
    /// </summary>
    public CustomList<BusinessCertificateReceiver> QueryResult {get; set;}// {Field}
    #endregion

    public BusinessCertificateReceiverGetAllBusinessTransactionOuputGenerated(            
    )
    {
    }

  }
}
