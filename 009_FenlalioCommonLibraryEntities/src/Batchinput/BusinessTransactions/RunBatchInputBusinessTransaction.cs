/*
 * Runs a batch-input job against the stored file of the supplied process and returns any file the
 * job exports. ExecuteInternal turns the typed input parameters into a name-to-object dictionary
 * through GetValueObject. It adds the current user and company as fixed named values and hands
 * everything to the batch-input factory. When the factory returns a path, the file at that path is
 * read and stored as a temporary archive file. That file's id and name become the output.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.IO;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    public class RunBatchInputBusinessTransaction : RunBatchInputBusinessTransactionGenerated
    {
        public RunBatchInputBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
		}

		public RunBatchInputBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public RunBatchInputBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
		}

        /// <summary>
        /// Input and Input.BatchInputProcess must both be set, since they are dereferenced here
        /// without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Document document = this.Input.BatchInputProcess.BatchInputFile;

            Dictionary<string, object> parms = new Dictionary<string, object>();

            // A null parameter list is allowed and leaves the dictionary empty. Two parameters
            // with the same name make Dictionary.Add throw ArgumentException.
            if (this.Input.Parameters != null)
            {
                foreach (BatchInputProcessParameter param in this.Input.Parameters)
                {
                    parms.Add(param.Name, this.GetValueObject(param));
                }
            }


            // values and names are parallel arrays matched by index: index 0 pairs "User" with the
            // responsible user, and index 1 pairs "Company" with the login company code.
            List<string> values = new List<string>();
            List<string> names = new List<string>();
            values.Add(BusinessTransaction.CurrentContext.ResponsibleUser);
            values.Add(BusinessTransaction.CurrentContext.LoginCompanyCode);
            names.Add("User");
            names.Add("Company");

            // The release name comes from the ReleaseName app setting. User and company are passed
            // again as separate arguments, besides the named values.
            String path = AlneDex.BatchInputFactory.BatchInputFactory.RunBatchInput(ConfigurationManager.AppSettings["ReleaseName"], document.FileId, values.ToArray(), names.ToArray(), BusinessTransaction.CurrentContext.ResponsibleUser, BusinessTransaction.CurrentContext.LoginCompanyCode,
                parms, this.ProcessInfo, this.ApplicationInfo);
            // Output is created before the path check, so a null path still leaves a non-null
            // output whose export id and name stay null.
            this.Output = new RunBatchInputBusinessTransactionOuput();
            if (path != null)
            {
                // The whole exported file is loaded into memory, then stored as a temporary file
                // under the same user and company.
                byte[] array = System.IO.File.ReadAllBytes(path);
                String exportedFilename = Path.GetFileName(path);
                AlneDex.Archive.Client.ClientArchive archive = new AlneDex.Archive.Client.ClientArchive();
                String tempFileId = archive.StoreTempFileFromByteArr(exportedFilename, array, BusinessTransaction.CurrentContext.ResponsibleUser, BusinessTransaction.CurrentContext.LoginCompanyCode);

                this.Output.ExportedFileId = tempFileId;
                this.Output.ExportedFileName = exportedFilename;
            }
        }

        /// <summary>
        /// Converts a parameter's string Value to the CLR type named by its Type, and a Type with
        /// no case returns null. The numeric and date parses use the current culture, so "1.5"
        /// reads as 1.5 only where the decimal separator is a dot. A null or malformed Value
        /// throws.
        /// </summary>
        private Object GetValueObject(BatchInputProcessParameter param)
        {
            Object res = null;
            switch (param.Type)
            {
                case DataTypeEnum.String:

                    res = param.Value;
                    break;

                case DataTypeEnum.Int:

                    res = Int32.Parse(param.Value);
                    break;

                case DataTypeEnum.Double:

                    res = double.Parse(param.Value);
                    break;

                case DataTypeEnum.DateTime:

                    res = DateTime.Parse(param.Value);
                    break;

                // NieId is parsed to a long, the same as Int64.
                case DataTypeEnum.NieId:

                    res = Int64.Parse(param.Value);
                    break;

                case DataTypeEnum.Boolean:

                    res = Boolean.Parse(param.Value);
                    break;

                case DataTypeEnum.Char:

                    // Takes only the first character, so extra characters are ignored and an empty
                    // Value throws IndexOutOfRangeException.
                    res = param.Value[0];
                    break;

                case DataTypeEnum.ByteArray:

                    // Value must be Base64 text, e.g. "AQI=" becomes the two bytes 1 and 2.
                    res = Convert.FromBase64String(param.Value);

                    break;

                case DataTypeEnum.Short:

                    res = short.Parse(param.Value);

                    break;

                case DataTypeEnum.Int64:

                    res = Int64.Parse(param.Value);

                    break;

                case DataTypeEnum.Float:

                    res = float.Parse(param.Value);

                    break;

                case DataTypeEnum.Guid:

                    res = Guid.Parse(param.Value);

                    break;

                case DataTypeEnum.Decimal:

                    res = decimal.Parse(param.Value);

                    break;

                case DataTypeEnum.Enum:
                    // Enum values arrive in their integer form and stay a boxed int rather than a
                    // typed enum value.
                    res = int.Parse(param.Value);
                    break;

            }
            return res;
        }
    }
}
