/*
 * Provides a base for database loaders that reads its settings once at construction, then loads
 * data inside one ambient transaction. The three phases, static, test and evolutive, run in that
 * order, and each is skipped when its setting is false. Each enabled phase runs its abstract load
 * and then its portal-specific hook for the configured portal. Subclasses can read XML data files
 * with LoadFromFile and time each step with StartLoaderStep and StopLoaderStep. These timers share
 * one stopwatch, so steps should be timed one at a time, not nested.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Transactions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.DBLoaderBase 
{
    public enum PortalCode
    {
        Public = 0,
        Fenlalio = 1,
        Colombia = 2
    }

    public abstract class AlneDexDBLoaderBase : BusinessTransaction
    {
        /// <summary>
        /// Fixed at construction from the PortalCode setting and passed to every portal-specific
        /// hook.
        /// </summary>
        private PortalCode _currentPortalCode;

        /// <summary>
        /// Shared by all timed steps and reset after each stop, so each step reports only its own
        /// time.
        /// </summary>
        private Stopwatch _loadDataWatch;

        public const string CommonDBLoaderSchemaNamespace = @"http://www.AlneDex.com/CommonDBLoader";

        public string DBLoaderStaticDataFilesDir { get; private set; }
        public string DBLoaderTestDataFilesDir { get; private set; }
        public string DBLoaderEvolutiveDataFilesDir { get; private set; }
        public string DBLoaderCertificatesDir { get; private set; }

        public bool RunStaticData { get; private set; }
        public bool RunTestData { get; private set; }
        public bool RunEvolutiveData { get; private set; }

        /// <summary>
        /// A loader serves no client request, so it runs with the default application and session
        /// info (the system user and company) and reads its settings once, here.
        /// </summary>
        protected AlneDexDBLoaderBase()
            : base("CommonLibrary.DBLoaderBase.Load", ApplicationInfo.DefaultInstance, SessionInfo.DefaultInstance, new ProcessInfo())
        {
            getConfigKeys();
        }

        private void getConfigKeys()
        {
            _loadDataWatch = new Stopwatch();
            DBLoaderStaticDataFilesDir = ConfigurationManager.AppSettings["DBLoaderStaticDataFilesDir"];
            DBLoaderTestDataFilesDir = ConfigurationManager.AppSettings["DBLoaderTestDataFilesDir"];
            DBLoaderEvolutiveDataFilesDir = ConfigurationManager.AppSettings["DBLoaderEvolutiveDataFilesDir"];
            DBLoaderCertificatesDir = ConfigurationManager.AppSettings["DBLoaderCertificatesDir"];
            
            var runStaticDataStr = ConfigurationManager.AppSettings["RunDBStaticData"];
            var runTestDataStr = ConfigurationManager.AppSettings["RunDBTestData"];
            var runEvolutiveDataStr = ConfigurationManager.AppSettings["RunDBEvolutiveData"];

            // A missing or empty setting means the phase runs. Other values go through bool.Parse,
            // which accepts "true" or "false" in any case and throws on anything else, so the
            // constructor fails. For example, "False" gives false and "" gives true.
            RunStaticData = string.IsNullOrEmpty(runStaticDataStr) || bool.Parse(runStaticDataStr);
            RunTestData = string.IsNullOrEmpty(runTestDataStr) || bool.Parse(runTestDataStr);
            RunEvolutiveData = string.IsNullOrEmpty(runEvolutiveDataStr) || bool.Parse(runEvolutiveDataStr);

            // The portal whose hooks run, from the PortalCode setting the web roots use; none means Public.
            var portalCodeStr = ConfigurationManager.AppSettings["PortalCode"];
            // Enum.Parse accepts a member name such as "Colombia" or a numeric string such as "2".
            // An unrecognised name throws during construction.
            _currentPortalCode = string.IsNullOrEmpty(portalCodeStr) ? PortalCode.Public : (PortalCode)Enum.Parse(typeof(PortalCode), portalCodeStr);
        }

        public abstract void LoadStaticData();
        public abstract void LoadTestData();
        public abstract void LoadEvolutiveData();

        public virtual void LoadStaticSpecificData(PortalCode portalCode) { }
        public virtual void LoadTestSpecificData(PortalCode portalCode) { }
        public virtual void LoadEvolutiveSpecificData(PortalCode portalCode) { }
        

        protected override void ExecuteInternal()
        {
            // The base step runs before the transaction scope opens, so it is outside the loaders'
            // transaction.
            base.ExecuteInternal();

            // All enabled phases share this scope. If any load or hook throws, Complete is skipped
            // and disposing the scope rolls back every phase, including the ones that already
            // finished.
            using (var tx = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                if (RunStaticData)
                {
                    LoadStaticData();
                    LoadStaticSpecificData(_currentPortalCode);
                }

                if (RunTestData)
                {
                    LoadTestData();
                    LoadTestSpecificData(_currentPortalCode);
                }

                if (RunEvolutiveData)
                {
                    LoadEvolutiveData();
                    LoadEvolutiveSpecificData(_currentPortalCode);
                }
                
                // Reached only after every enabled phase returns without throwing.
                tx.Complete();
            }
        }

        protected void StartLoaderStep()
        {
            _loadDataWatch.Start();
        }

        protected void StopLoaderStep(string loadingStepName)
        {
            _loadDataWatch.Stop();
            // Prints the Seconds and Milliseconds components of Elapsed, not its total, so a
            // 75.2-second step shows as 15s:200ms.
            Console.WriteLine(@"Loaded {0} in {1:D2}s:{2:D3}ms", loadingStepName, _loadDataWatch.Elapsed.Seconds, _loadDataWatch.Elapsed.Milliseconds);
            // Without this reset, the next step's time would add onto this one's.
            _loadDataWatch.Reset();
        }

        protected void StopLoaderStep(string entityName, int count)
        {
            _loadDataWatch.Stop();
            Console.WriteLine(@"Loaded {0} {1} in {2:D2}s:{3:D3}ms", count, entityName,_loadDataWatch.Elapsed.Seconds, _loadDataWatch.Elapsed.Milliseconds);
            _loadDataWatch.Reset();
        }


        /// <summary>
        /// Checks the path before deserializing, then reads the file as XML of type T with
        /// objectNamespace as the default namespace. A null or empty path throws
        /// ArgumentNullException, and a path with no file throws FileNotFoundException.
        /// </summary>
        protected T LoadFromFile<T>(string filePath,string objectNamespace)
        {
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentNullException("filePath");

            if (!File.Exists(filePath))
                throw new FileNotFoundException(filePath) ;
            
            var serializer = new XmlSerializer(typeof(T), objectNamespace);

            object obj;
            using (var fileStream = File.OpenRead(filePath))
            {
                obj = serializer.Deserialize(fileStream);
            }

            // Stays default(T) when the deserializer returns null, so for a reference type T the
            // caller gets null and not an exception.
            T result = default(T);  

            if (obj != null)
            {
                result = (T) obj;
            }
            
            return result;
        }
    }
}
