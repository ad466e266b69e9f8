/*
 * Declares the pre-validation transaction's output type, which inherits the resulting certificate
 * description from its generated base unchanged.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class PreValidateCertificateBusinessTransactionOuput : PreValidateCertificateBusinessTransactionOuputGenerated
  {
  }
}
