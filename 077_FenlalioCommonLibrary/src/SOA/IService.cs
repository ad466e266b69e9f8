namespace Fenlalio.CommonLibrary.SOA
{
    using System.ServiceModel;

    /// <summary>
    /// Base of every service contract: the health operations that each service answers.
    /// </summary>
    [ServiceContract]
    public interface IService
    {
        [OperationContract]
        void Ping(PingRequestMessage request);

        [OperationContract]
        void PingWithError();

        [OperationContract]
        IntegrationTestResultDataContractCollection IntegrationTest();
    }
}
