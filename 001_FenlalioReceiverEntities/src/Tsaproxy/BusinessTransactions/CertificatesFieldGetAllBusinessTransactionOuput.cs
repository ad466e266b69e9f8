using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Output class for CertificatesFieldGetAll.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public class CertificatesFieldGetAllBusinessTransactionOuput : CertificatesFieldGetAllBusinessTransactionOuputGenerated
    {
    }
}
