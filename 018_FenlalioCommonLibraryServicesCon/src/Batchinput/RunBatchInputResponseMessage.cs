namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
    
    /// <summary>
    /// Serviço:  - "Batchinput" - Lança um batch input
    /// </summary>
    [MessageContract()]
    public partial class RunBatchInputResponseMessage : RunBatchInputResponseMessageGenerated
    {
    }
}
