using System.IO;

using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for ImpExpExecuteExport
    /// </summary>
    public class ImpExpExecuteExportBusinessTransaction : ImpExpExecuteExportBusinessTransactionGenerated
    {
        /// <summary>The no configuration error message</summary>
        private const string NO_CONFIGURATION_ERROR_MESSAGE = "Unable to load the configuration";

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteExportBusinessTransaction" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public ImpExpExecuteExportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already calls SetEventInfo, so it runs twice for this type;
            // anything it sets must tolerate being set again.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteExportBusinessTransaction" /> class.
        /// </summary>
        /// <param name="parent">The Business Transaction parent.</param>
        public ImpExpExecuteExportBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the context of the parent is copied; its Input, Output and name are not, so the
            // caller still has to fill Input before Execute.
            SetEventInfo();
        }

        /// <summary>
        /// Construct a new instance of <see cref="ImpExpExecuteExportBusinessTransaction" /> from generated parent
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable">The is Billable flag.</param>
        public ImpExpExecuteExportBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller run this export under another transaction name and billing flag, which
            // also changes the name used for the credit event.
            SetEventInfo();
        }

        /// <summary>
        /// Contains the main logic for the current Business Transaction. It is invoked by the Execute method.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output and its error list are created before any check, so a caller always gets a
            // non-null Output even when ConfigurationId is zero or negative and nothing is
            // exported.
            Output = new ImpExpExecuteExportBusinessTransactionOuput();
            Output.ErrorList = new CustomList<string>();

            // A ConfigurationId of zero or below is skipped silently: no error is added and
            // ExportedDocId stays 0.
            if (Input.ConfigurationId > 0)
            {
                // A missing configuration is reported through the error list instead of an
                // exception.
                ImpExpConfig config = ImpExpConfigGenerated.Repository.GetById(Input.ConfigurationId);
                if (config != null)
                {
                    // Mappings and entity properties are filled from the stored XML here because
                    // the export reads them from the config object.
                    ImpExpConfigMapping.ConvertFromXml(config.XmlDefinition, config.Mappings);
                    ImpExpConfigEntityProperty.ConvertFromXml(config.XmlDefinition, config.EntityProperties);

                    // Both stay empty if storing fails, so later steps must not run on failure;
                    // the try block guarantees that.
                    string generatedFileName = string.Empty;
                    string fileId = string.Empty;

                    //export the specified object for the given configuration
                    ClientArchive archive = new ClientArchive();

                    //create the temporary document instance as well
                    CustomList<string> lErrorList = Output.ErrorList;
                    // Only archive client errors are caught; any other exception from the export
                    // or the temp document propagates to the caller.
                    try
                    {
                        // The whole file is held in memory before storing, so the memory used
                        // grows with the export size.
                        using (MemoryStream resultStream = new MemoryStream())
                        {
                            // Errors from the export go straight into Output.ErrorList, which
                            // also collects the archive errors below.
                            ImpExpManager.Export(config, Input.WorkSheetName, resultStream, Output.ErrorList, Input.ExportSaveFormat);

                            //generate the file name
                            resultStream.Position = 0;
                            // The description is turned into a name-safe form so it can serve as a
                            // file name; for example, a PDF format gives "<converted
                            // description>.PDF", with the enum name as the extension.
                            generatedFileName = string.Format("{0}.{1}",
                                                                XmlHelper.ConvertStr2NCName(config.Description), Input.ExportSaveFormat);

                            //store the file to Archive
                            fileId = archive.StoreTempFileFromByteArr(generatedFileName, resultStream.ToArray(),
                                                                      BusinessTransaction.CurrentContext.ResponsibleUser,
                                                                      BusinessTransaction.CurrentContext.LoginCompanyCode);
                        }

                        //create temp Document object for the exported file
                        using (Entities.Documents.BusinessTransactions.CreateTempDocumentBusinessTransaction tempDocumentBt = new Entities.Documents.BusinessTransactions.CreateTempDocumentBusinessTransaction(this))
                        {
                            // This runs only after the archive returned a file id, so the temp
                            // document always points at a stored file.
                            tempDocumentBt.Input = new Entities.Documents.BusinessTransactions.CreateTempDocumentBusinessTransactionInput();
                            tempDocumentBt.Input.FileName = generatedFileName;
                            // The size is sent as 0 rather than the length of the stream.
                            tempDocumentBt.Input.FileSize = 0;
                            tempDocumentBt.Input.FileId = fileId;
                            tempDocumentBt.Input.Owners = new CustomList<Owner>();
                            // The current user is the only owner, so only that user gets the
                            // exported document.
                            tempDocumentBt.Input.Owners.Add(new Owner()
                            {
                                Code = BusinessTransaction.CurrentContext.GetUserCode(),
                                OwnerType = "User"
                            });
                            // Runs as a child of this transaction, sharing its application,
                            // session and process context.
                            tempDocumentBt.Execute();

                            // Stays 0 when storing fails, which callers can use as the sign that
                            // no document was created.
                            Output.ExportedDocId = tempDocumentBt.Output.DocumentID;
                        }
                    }
                    catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException e)
                    {
                        // The archive error is logged in full, while the user gets only a
                        // translated message, falling back to the default text.
                        LogHelper.Instance.Error(e);
                        lErrorList.Add(Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(EntitiesBase.Helpers.CommonLibrarySentences.CommonMessages.ArchiveStoringFileError, Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, EntitiesBase.Helpers.CommonLibrarySentences.CommonMessages.ArchiveStoringFileError_DefaultValue));
                    }
                    // This is the same list passed to the export, so the caller sees export and
                    // archive errors.
                    Output.ErrorList = lErrorList;
                }
                else
                {
                    // This message is a fixed English text, not a translated sentence.
                    Output.ErrorList.Add(NO_CONFIGURATION_ERROR_MESSAGE);
                }
            }
        }
    }

}
