/*
 * Abstract base for the V2 export, following the POTSearch export's file flow but passing the
 * single QueryParameters object. The repository writes matching entries to a temporary file under
 * MagicBucket, and the file is renamed from a hash of its content and registered with
 * ClientArchive. Only its name and the repository's boolean result are returned.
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
    public abstract class POTSearchV2ExportBusinessTransactionGenerated : BusinessTransaction
    {
        public POTSearchV2ExportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.POTSearchV2Export", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}
        
        public POTSearchV2ExportBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public POTSearchV2ExportBusinessTransactionInput Input { get; set; }

        public POTSearchV2ExportBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// EBA entry point
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new POTSearchV2ExportBusinessTransactionOuput();

            // The temporary name is the user code plus the UTC ticks, e.g. abc with
            // 638000000000000000 ticks gives abc638000000000000000.
            StringBuilder sb = new StringBuilder();
            sb.Append(GetUserCode());
            sb.Append(DateTime.UtcNow.Ticks.ToString());
            string fileTmp = sb.ToString();

            // Concatenated directly, so the MagicBucket setting must end with a separator; a
            // missing key leaves a path relative to the working directory.
            sb.Clear();
            sb.Append(ConfigurationManager.AppSettings["MagicBucket"]);
            sb.Append(fileTmp);
            string fileLocalPathTmp = sb.ToString();

            StreamWriter sr = new StreamWriter(fileLocalPathTmp);
			Boolean hasMoreEntities = BTLogGenerated.Repository.POTSearchV2Export(sr.BaseStream, Input.QueryParameters, false);

            FileStream stream = new FileStream(fileLocalPathTmp, FileMode.Open);
            string fileArchiveHashTmp = DocHelper.ComputeSorthHash(stream);
            string fileName = DocHelper.ComputeMagicFileName(fileArchiveHashTmp, fileTmp);

            sb.Clear();
            sb.Append(ConfigurationManager.AppSettings["MagicBucket"]);
            sb.Append(fileName);
            // Closed before the move so this handle does not keep the file open; File.Move throws
            // if the final name already exists.
            stream.Close();
            File.Move(fileLocalPathTmp, sb.ToString());
            ClientArchive clarch = new ClientArchive();
            // Registers the final name together with the user and company codes.
            clarch.StoreTempFile(fileName, GetUserCode(), GetCompanyCode(), false);
            Output.FileId = fileName;
			Output.HasMoreEntities = hasMoreEntities;
        }
    }
}
