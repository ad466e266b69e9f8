/*
 * Abstract base for the search export, where ExecuteInternal has the repository write matching
 * entries into a file under the MagicBucket folder instead of returning rows. The file is then
 * renamed from a hash of its content and registered with ClientArchive. Only its name goes into
 * Output.FileId, with the repository's boolean result in HasMoreEntities.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.IO;
using System.Configuration;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class POTSearchExportBusinessTransactionGenerated : BusinessTransaction
    {
        public POTSearchExportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.POTSearchExport", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}
        
        public POTSearchExportBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public POTSearchExportBusinessTransactionInput Input { get; set; }

        public POTSearchExportBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// EBA entry point
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new POTSearchExportBusinessTransactionOuput();

            // The temporary name is the user code plus the UTC ticks, e.g. user abc at
            // 638000000000000000 ticks gives abc638000000000000000; one user exporting twice
            // within one tick would get the same name.
            StringBuilder sb = new StringBuilder();
            sb.Append(GetUserCode());
            sb.Append(DateTime.UtcNow.Ticks.ToString());
            string fileTmp = sb.ToString();

            sb.Clear();
            // The setting is joined without a separator, so it must end with one; a missing key
            // adds nothing and leaves a path relative to the working directory.
            sb.Append(ConfigurationManager.AppSettings["MagicBucket"]);
            sb.Append(fileTmp);
            string fileLocalPathTmp = sb.ToString();

            StreamWriter sr = new StreamWriter(fileLocalPathTmp);
			Boolean hasMoreEntities = BTLogGenerated.Repository.POTSearchExport(sr.BaseStream, Input.EventId, Input.SessionId, Input.EventDescription, Input.EventType, Input.Market, Input.ProcessCode, Input.DocumentID, Input.DocumentType, Input.CompanyCode, Input.UserCode, Input.ClientIP, Input.FrontendIP, Input.BackendIP, Input.TSProvider, Input.StartDate, Input.EndDate, Input.Succeeded, Input.Failed, Input.WithEventTypeOnly, Input.StartIdx, Input.EndIdx, Input.OrderParam, false);

            FileStream stream = new FileStream(fileLocalPathTmp, FileMode.Open);
            // The final name depends on both the content hash and the temporary name.
            string fileArchiveHashTmp = DocHelper.ComputeSorthHash(stream);
            string fileName = DocHelper.ComputeMagicFileName(fileArchiveHashTmp, fileTmp);

            sb.Clear();
            sb.Append(ConfigurationManager.AppSettings["MagicBucket"]);
            sb.Append(fileName);
            // The stream is closed before the move so this handle does not hold the file;
            // File.Move throws if a file with the final name already exists.
            stream.Close();
            File.Move(fileLocalPathTmp, sb.ToString());
            ClientArchive clarch = new ClientArchive();
            clarch.StoreTempFile(fileName, GetUserCode(), GetCompanyCode(), false);
            Output.FileId = fileName;
			Output.HasMoreEntities = hasMoreEntities;
        }
    }
}
