// Stand-in for the AlneDex BatchInput factory: the batch input engine that runs a release's batch
// file is not available here, so a run cannot start and fails with NotSupportedException. Only
// the members this project calls.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BatchInputFactory
{
    public static class BatchInputFactory
    {
        /// <summary>Would run the batch file and return the path of the file it produced (null for none).</summary>
        public static string RunBatchInput(string releaseName, string fileId, string[] values, string[] names, string userCode, string companyCode, Dictionary<string, object> parameters, ProcessInfo processInfo, ApplicationInfo applicationInfo)
        {
            throw new NotSupportedException("The AlneDex BatchInput engine is not available in this deployment; the batch input was not run.");
        }
    }
}
