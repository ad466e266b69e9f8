/*
 * Plain data holders for SQL Agent job history: one class carries a run's fields, and a job-level
 * class extends it with a list of per-step history entries.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;


//SQL Imports
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo.Agent;
using Microsoft.SqlServer.Management.Smo;

// Data sources
using System.Data.SqlClient;

namespace Fenlalio.BI.JobSection
{
    public class JobHistoryFields
    {
        public int StepId { get; set; }
        public string StepName { get; set; }
        public string Message { get; set; }
        public int RunStatus { get; set; }
        public string Server { get; set; }
        public DateTime LastRunTime { get; set; }
        public int RunDuration { get; set; } 
    }

    public class JobHistoryInformation : JobHistoryFields
    {
        public List<JobStepHistoryInformation> StepHistory { get; set; }

        public JobHistoryInformation()
        { 
            // Starts with an empty list, so callers can add step entries without a null check.
            StepHistory = new List<JobStepHistoryInformation>();
        }
    }
}
