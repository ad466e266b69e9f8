namespace Fenlalio.Translator.Services.Implementation.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Common;

    /// <summary>
    /// Service implementation class of the Translator's common service. The contract has no operations
    /// of its own: Ping, PingWithError and IntegrationTest come from ServiceImplementationBase.
    /// </summary>
    [ServiceBehavior(
        ConcurrencyMode = ConcurrencyMode.Multiple,
        InstanceContextMode = InstanceContextMode.Single)]
    public abstract partial class CommonServiceGenerated : ServiceImplementationBase, ICommonService
    {
    }
}
