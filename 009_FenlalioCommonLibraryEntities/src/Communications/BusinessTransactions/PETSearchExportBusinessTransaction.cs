/*
 * Exports inbox search results to a file and registers that file with an archive client.
 * ExecuteInternal writes the repository's export into a temporary file in the folder named by the
 * "MagicBucket" app setting. It hashes the file, renames it to a name derived from that hash and
 * the temporary name, and stores that name through ClientArchive. Output returns the final file
 * name and whether the repository reported more entities than it wrote. The concrete subclass only
 * adds constructors, and credit reporting uses the transaction's name.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using System.Text;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
        using Fenlalio.CommonLibrary.Entities.Communications;
        using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

	/// <summary>
	/// Business Transaction PETSearchExportBusinessTransaction generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public abstract class PETSearchExportBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor
		/// </summary>
                public PETSearchExportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( "CommonLibrary.Communications.PETSearchExport", applicationInfo, sessionInfo, processInfo, false )
		{
                        // Fixes the name "CommonLibrary.Communications.PETSearchExport" and passes
                        // false as the billable flag.
                        SetEventInfo();
		}

                /// <summary>
                /// Overload with a caller-supplied name and billable flag.
                /// </summary>
                public PETSearchExportBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }

		/// <summary>
		/// Access to business transaction input
		/// </summary>
		public PETSearchExportBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Access to business transaction output
		/// </summary>
		public PETSearchExportBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Executes the work unit of PETSearchExport
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Output is recreated on each run, so FileId and HasMoreEntities always describe the
			// latest export.
			Output = new PETSearchExportBusinessTransactionOuput();

            // The temporary name is the user code followed by the current UTC tick count. For
            // example, user "U1" at tick 638000000000000000 gives "U1638000000000000000". Two
            // exports by the same user in the same tick would get the same name.
            StringBuilder sb = new StringBuilder();
            sb.Append(GetUserCode());
            sb.Append(DateTime.UtcNow.Ticks);
            string tempFileName = sb.ToString();
            sb.Clear();
            // The path is plain string concatenation, so the setting needs a trailing directory
            // separator to put the file inside the folder. If the setting is missing, AppSettings
            // returns null, Append adds nothing, and the bare temporary name is used as a relative
            // path.
            sb.Append(System.Configuration.ConfigurationManager.AppSettings["MagicBucket"]);
            sb.Append(tempFileName);
            string tempPhysicalFilePath = sb.ToString();

            System.IO.StreamWriter sw = new System.IO.StreamWriter(tempPhysicalFilePath);
            // The repository writes the export straight into the writer's underlying FileStream,
            // using the Input filters and false as its third argument. Its boolean return becomes
            // HasMoreEntities.
            var hasMore = InboxItemGenerated.Repository.PETSearchExport(sw.BaseStream, this.Input.QueryParameters, false);
            // The same file is reopened for reading so its content can be hashed.
            System.IO.FileStream fs = new System.IO.FileStream(tempPhysicalFilePath, System.IO.FileMode.Open);
            string fileHash = Fenlalio.CommonLibrary.Helpers.DocHelper.ComputeSorthHash(fs);
            // The final name depends on both the content hash and the temporary name, and it is
            // built in the same bucket folder as the temporary file.
            string magicFileName = Fenlalio.CommonLibrary.Helpers.DocHelper.ComputeMagicFileName(fileHash, tempFileName);
            sb.Clear();
            sb.Append(System.Configuration.ConfigurationManager.AppSettings["MagicBucket"]);
            sb.Append(magicFileName);
            fs.Close();
            // Renames the temporary file to its final name in place. File.Move throws if a file
            // with that name already exists.
            System.IO.File.Move(tempPhysicalFilePath, sb.ToString());
            
            var ca = new AlneDex.Archive.Client.ClientArchive();
            // The archive client receives only the bare final name, without the bucket path, along
            // with the user and company codes and false.
            ca.StoreTempFile(magicFileName, GetUserCode(), GetCompanyCode(), false);
            // FileId is the bare final name, not the full path.
            Output.FileId = magicFileName;
            Output.HasMoreEntities = hasMore;
            

        }
                
    /// <summary>
    /// Reports credit with the event name Name + "Event" and the action Name, and uses UniqueId as
    /// the detail whenever CreditInfoDetail is blank.
    /// </summary>
    protected override void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
            string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
        );
    }
	}

	/// <summary>
	/// This is the concrete export class. Its constructors call SetEventInfo again after the
	/// generated base has called it.
	/// </summary>
	public class PETSearchExportBusinessTransaction : PETSearchExportBusinessTransactionGenerated
	{
		///<summary>
		/// Constructor
		/// </summary>
		public PETSearchExportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
                        SetEventInfo();
		}

		///<summary>
		/// Constructor
		/// </summary>
		public PETSearchExportBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
                        // The child export reuses the parent's application, session and process
                        // objects but keeps the fixed export name and non-billable flag.
                        SetEventInfo();
		}

                ///<summary>
                /// Constructor
                /// </summary>
                public PETSearchExportBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }
	}
}
