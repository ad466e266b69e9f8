using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities.Core;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Input for InitTest_TabModel.
    /// </summary>
    public class InitTest_TabModelBusinessTransactionInput
    {
    }

    /// <summary>
    /// Output for InitTest_TabModel: the texts of the two steps of the test tab.
    /// </summary>
    public class InitTest_TabModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public string Step1Text { get; set; }

        public string Step2Text { get; set; }
    }

    /// <summary>
    /// Input for SerializeObject.
    /// </summary>
    public class SerializeObjectBusinessTransactionInput
    {
    }

    /// <summary>
    /// Output for SerializeObject.
    /// </summary>
    public class SerializeObjectBusinessTransactionOuput : BusinessTransactionOutput
    {
    }

    /// <summary>
    /// Input for InitTsaProviderTestModel.
    /// </summary>
    public class InitTsaProviderTestModelBusinessTransactionInput
    {
    }

    /// <summary>
    /// Output for InitTsaProviderTestModel: the envelope and receipt of the test, with the
    /// provider's test result and when it was obtained.
    /// </summary>
    public class InitTsaProviderTestModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public FenlalioReceiverEnvelope FenlalioReceiver { get; set; }

        public ReceiverReceipt FenlalioReceiverReceipt { get; set; }

        public string TsaProviderTestResult { get; set; }

        public System.DateTime? TsaProviderTestResultDateTime { get; set; }
    }
}
