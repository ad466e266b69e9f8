using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Generated Input class for CUDRFC3161TSA.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public class CUDRFC3161TSABusinessTransactionInput : CUDRFC3161TSABusinessTransactionInputGenerated
    {
    }
}
