using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Output for CUDTSAProvider.
    /// </summary>
    public class CUDTSAProviderBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> CreatedEntities { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Generated Output class for CUDTSAProvider.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    public class CUDTSAProviderBusinessTransactionOuput : CUDTSAProviderBusinessTransactionOuputGenerated
    {
    }
}
