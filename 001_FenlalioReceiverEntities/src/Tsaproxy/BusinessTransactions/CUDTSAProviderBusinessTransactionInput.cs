using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Input for CUDTSAProvider.
    /// </summary>
    public class CUDTSAProviderBusinessTransactionInputGenerated
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> EntitiesToCreate { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> EntitiesToUpdate { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Generated Input class for CUDTSAProvider.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public class CUDTSAProviderBusinessTransactionInput : CUDTSAProviderBusinessTransactionInputGenerated
    {
    }
}
