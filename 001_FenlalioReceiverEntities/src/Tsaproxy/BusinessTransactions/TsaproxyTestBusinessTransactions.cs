// Business transactions of the Tsaproxy test screens (InitTest_TabModel, InitTsaProviderTestModel,
// SerializeObject). Their Input/Output types are in 001 (TsaproxyTestBusinessTransactionsIO.cs) but the
// transactions were missing.
using System;
using System.Configuration;
using System.IO;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Initial model of the test tabs screen: both step texts start empty (Input is not read).
    /// </summary>
    public class InitTest_TabModelBusinessTransaction : BusinessTransaction
    {
        public InitTest_TabModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.InitTest_TabModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitTest_TabModelBusinessTransactionInput Input { get; set; }

        public InitTest_TabModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new InitTest_TabModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// Initial model of the TSA provider test screen: no envelope, receipt or test result yet (the
    /// screen starts with an empty envelope of its own; Input is not read).
    /// </summary>
    public class InitTsaProviderTestModelBusinessTransaction : BusinessTransaction
    {
        public InitTsaProviderTestModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.InitTsaProviderTestModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitTsaProviderTestModelBusinessTransactionInput Input { get; set; }

        public InitTsaProviderTestModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new InitTsaProviderTestModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// Serializes the TSA provider list that time stamping uses (the file of the "Providers" setting,
    /// read as 001's TSAHelper reads it) to Providers/TsaProviderList.xml of the receiver's
    /// configuration folder ("FenlalioReceiverConfiguration"), the list CompressFile zips.
    /// </summary>
    public class SerializeObjectBusinessTransaction : BusinessTransaction
    {
        public SerializeObjectBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Tsaproxy.SerializeObject", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SerializeObjectBusinessTransactionInput Input { get; set; }

        public SerializeObjectBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            EntityList<TSAProvider> providers = (EntityList<TSAProvider>)DeserializeObjects.GetDeserializeObjects(new EntityList<TSAProvider>(), Setting("Providers"));
            string file = Path.Combine(Path.GetFullPath(Setting("FenlalioReceiverConfiguration")), "Providers", "TsaProviderList.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            DeserializeObjects.SerializeObject(providers, file);
            Output = new SerializeObjectBusinessTransactionOuput();
        }

        private static string Setting(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
            {
                throw new ConfigurationErrorsException("The application setting \"" + name + "\" is missing.");
            }
            return value;
        }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
