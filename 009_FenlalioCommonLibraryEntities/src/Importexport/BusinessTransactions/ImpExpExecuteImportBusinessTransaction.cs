using System.IO;

using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for ImpExpExecuteImport
    /// </summary>
    public class ImpExpExecuteImportBusinessTransaction : ImpExpExecuteImportBusinessTransactionGenerated
    {
        /// <summary>The no configuration error message</summary>
        private const string NO_CONFIGURATION_ERROR_MESSAGE = "Unable to load the configuration";

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteImportBusinessTransaction" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public ImpExpExecuteImportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already calls SetEventInfo, so it runs again here.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteImportBusinessTransaction" /> class.
        /// </summary>
        /// <param name="parent">The Business Transaction parent.</param>
        public ImpExpExecuteImportBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies only the context of the parent; Input must still be set before Execute.
            SetEventInfo();
        }

        /// <summary>
        /// Construct a new instance of <see cref="ImpExpExecuteImportBusinessTransaction" /> from generated parent
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable">The is Billable flag.</param>
        public ImpExpExecuteImportBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller run this import under another transaction name and billing flag.
            SetEventInfo();
        }

        /// <summary>
        /// Contains the main logic for the current Business Transaction. It is invoked by the Execute method.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output exists even when inputs are rejected, so callers can always read ErrorList.
            Output = new ImpExpExecuteImportBusinessTransactionOuput();
            Output.ErrorList = new CustomList<string>();

            // FileLocation must be non-empty, yet only FileId is used to fetch the data. Any
            // failed check ends the call silently, with no error added.
            if (Input.ConfigurationId > 0 && !string.IsNullOrEmpty(Input.FileId) && !string.IsNullOrEmpty(Input.FileLocation))
            {
                ImpExpConfig config = ImpExpConfigGenerated.Repository.GetById(Input.ConfigurationId);
                if (config != null)
                {
                    // Mappings and entity properties are filled from the stored XML before the
                    // import reads them.
                    ImpExpConfigMapping.ConvertFromXml(config.XmlDefinition, config.Mappings);
                    ImpExpConfigEntityProperty.ConvertFromXml(config.XmlDefinition, config.EntityProperties);

                    ClientArchive archive = new ClientArchive();
                    // Archive errors are not caught here and reach the caller as exceptions.
                    byte[] data = archive.RetrieveTempFileData(Input.FileId,BusinessTransaction.CurrentContext.ResponsibleUser,BusinessTransaction.CurrentContext.LoginCompanyCode);
                    using (Stream stream = new MemoryStream(data))
                    {
                        // With InsertDuplicatesAsNew set, the import is given the choice to insert
                        // duplicates as new records; errors are collected in Output.ErrorList.
                        ImpExpManager.Import(stream, config, Input.WorksheetName, Input.InsertDuplicatesAsNew, Output.ErrorList);
                    }
                }
                else
                {
                    // The same fixed English message is used on the export side.
                    Output.ErrorList.Add(NO_CONFIGURATION_ERROR_MESSAGE);
                }
            }
        }
    }
}
