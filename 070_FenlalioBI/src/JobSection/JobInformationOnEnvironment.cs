/*
 * Reads a SQL Server Agent job's state from msdb (sysjobs, sysjobsteps, sysjobhistory) and exposes
 * it as flags, step rows and grouped run history, with commands to enable, disable or delete the
 * job. All loading happens in the constructor, which looks the job up by its full name. If no row
 * matches, loading stops with Exists false and Steps and History empty; otherwise it fills steps
 * and then history. Every SQL statement gets the job name from GetSqlJobName, which joins two
 * environment settings and the short name. GetTreeNodes reads only History, so it returns no nodes
 * for a job that was not found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fenlalio.BI.Helpers;
using Fenlalio.BI.ModelDefinition.JobMetaModel;
using static Fenlalio.BI.Helpers.SubFormHelper;
using static Fenlalio.BI.JobSection.JobInformationOnEnvironment;

namespace Fenlalio.BI.JobSection
{
    public class JobInformationOnEnvironment
    {
        public bool Exists { get; set; }
        public bool Enabled { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public List<JobStepInformation> Steps { get; set; }
        public List<JobHistoryInformation> History { get; set; }
        /// <summary>
        /// Supplies the connection string for every load query; the constructor passes the same
        /// object as the env argument used for the name.
        /// </summary>
        private EnvironmentConfig Environment { get; set; } 
        private string JobName { get; set; }
        /// <summary>
        /// Stays at its default, Success, when the job has no history.
        /// </summary>
        public ExecutionStatus LastExecutionStatus { get; set; } 


        /// <summary>
        /// Only two values exist, so any run status other than 1 is reported as Failure.
        /// </summary>
        public enum ExecutionStatus
        { 
            Success = 0,
            Failure = 1,
        }

        public JobInformationOnEnvironment(string jobName, EnvironmentConfig env)
        {
            Environment = env;
            JobName = jobName;
            Steps = new List<JobStepInformation>();
            History = new List<JobHistoryInformation>();
            // Set before the lookup so that the early return below leaves the object marked as
            // missing.
            Exists = false;

            string queryInfo = $@"select enabled,
                                      date_created,
                                      date_modified
                                 from sysjobs
                                where name = N'{GetSqlJobName(env)}'";
            var result = SQLHelper.ExecuteSQLQuery(queryInfo, SQLHelper.GetMSDBConnectionString(Environment));
            if (result.Count == 0)
            {
                return;
            }
            // Only the value 1 counts as enabled.
            Enabled = int.Parse(result[0]["enabled"].ToString()) == 1;
            Created = DateTime.Parse(result[0]["date_created"].ToString());
            Modified = DateTime.Parse(result[0]["date_modified"].ToString());
            Exists = true;
            // Steps are loaded before history; each depends only on the job name, not on the
            // other.
            PopulateJobStepInformation(env);
            PopulateJobHistoryInformation(env);
        }

        private string GetSqlJobName(EnvironmentConfig env)
        {
            // The name is BIJobPrefix, then EnvironmentPrefix, then the short name, e.g. "BI -
            // ETL&Cubes - " + "DEV" + "Load". Single quotes are doubled so that "Sales'Q1" becomes
            // "Sales''Q1" inside the N'...' literal of each query.
            return (env.GetSetting("BIJobPrefix") + env.GetSetting("EnvironmentPrefix") + JobName).Replace("'", "''");
        }

        private void PopulateJobHistoryInformation(EnvironmentConfig env)
        {
            // run_date is an int of the form yyyymmdd, and run_time is an hhmmss int without
            // leading zeros. The time is left-padded to six digits and split into hh:mm:ss, so
            // run_time 93015 becomes "093015" and then "09:30:15". Rows come back newest first by
            // instance_id.
            string queryHistory = $@"select jh.step_id
                                      ,jh.step_name
                                      ,jh.message
                                      ,jh.run_status
                                      ,jh.server
                                      ,CONVERT(datetime,
                                       CONVERT(varchar(8), jh.run_date) + ' ' + SUBSTRING(RIGHT('000000' + CONVERT(varchar(6),jh.run_time), 6), 1, 2)
                                                                        + ':' + SUBSTRING(RIGHT('000000' + CONVERT(varchar(6),jh.run_time), 6), 3, 2)
                                                                        + ':' + SUBSTRING(RIGHT('000000' + CONVERT(varchar(6),jh.run_time), 6), 5, 2))
                                       [lastRunTime]
                                      ,jh.run_duration
                                 from sysjobs       J
                                 join sysjobhistory JH on J.job_id = JH.job_id
                                where J.name = N'{GetSqlJobName(env)}' order by instance_id desc";

            var historyResult = SQLHelper.ExecuteSQLQuery(queryHistory, SQLHelper.GetMSDBConnectionString(Environment));
            if (historyResult.Count == 0)
            {
                return;
            }
            // Holds the most recent job-level row read so far; the step rows after it are attached
            // to it.
            JobHistoryInformation jhi = null;

            foreach (var array in historyResult)
            {
                // step_id 0 marks the job-level outcome row of a run. Rows arrive newest first, so
                // a run's outcome row is read before its own step rows, which then attach to it.
                if (int.Parse(array["step_id"].ToString()) == 0)
                {
                    jhi = new JobHistoryInformation();
                    jhi.StepId = int.Parse(array["step_id"].ToString());
                    jhi.StepName = array["step_name"].ToString();
                    jhi.Message = array["message"].ToString();
                    jhi.RunStatus = int.Parse(array["run_status"].ToString());
                    jhi.Server = array["server"].ToString();
                    jhi.LastRunTime = DateTime.Parse(array["lastRunTime"].ToString());
                    jhi.RunDuration = int.Parse(array["run_duration"].ToString());
                    History.Add(jhi);
                }
                else
                {
                    // Step rows read before any outcome row have no run to belong to, so they are
                    // dropped.
                    if (jhi != null)
                    {
                        JobStepHistoryInformation jshi = new JobStepHistoryInformation();
                        jshi.StepId = int.Parse(array["step_id"].ToString());
                        jshi.StepName = array["step_name"].ToString();
                        jshi.Message = array["message"].ToString();
                        jshi.RunStatus = int.Parse(array["run_status"].ToString());
                        jshi.Server = array["server"].ToString();
                        jshi.LastRunTime = DateTime.Parse(array["lastRunTime"].ToString());
                        jshi.RunDuration = int.Parse(array["run_duration"].ToString());
                        jhi.StepHistory.Add(jshi);
                        // The list is re-sorted after every add, so steps that arrive in
                        // descending order end up ascending by step id.
                        jhi.StepHistory.Sort((j1, j2) =>
                        {
                            return  j1.StepId.CompareTo(j2.StepId);
                        });
                    }
                }
            }

            // If only step rows were found, LastExecutionStatus is left unchanged.
            if (History.Count == 0)
            {
                return;
            }
            // First() is the newest run because of the descending order. run_status 1 means
            // succeeded, and every other status maps to Failure.
            LastExecutionStatus = History.First().RunStatus == 1 ? ExecutionStatus.Success : ExecutionStatus.Failure;
        }


        private void PopulateJobStepInformation(EnvironmentConfig env)
        {
            // A last_run_date of 0 means the step has never run, so the query returns null instead
            // of building a datetime from it.
            string queryInfo = $@"select Js.step_id,
                                      js.step_name,
                                      js.subsystem,
                                      js.command,
                                      js.on_fail_action,
                                      js.on_success_action,
                                      js.server,
                                      js.database_name,
                                      case when js.last_run_date = 0 then null else
                                      CONVERT(datetime,
                                      CONVERT(varchar(8), js.last_run_date) + ' ' + SUBSTRING(RIGHT('000000' + CONVERT(varchar(6),js.last_run_time), 6), 1, 2)
                                                                            + ':' + SUBSTRING(RIGHT('000000' + CONVERT(varchar(6),js.last_run_time), 6), 3, 2)
                                                                            + ':' + SUBSTRING(RIGHT('000000' + CONVERT(varchar(6),js.last_run_time), 6), 5, 2)) end
                                      [lastRunDate],
                                      last_run_outcome,
                                      last_run_duration
                                 from sysjobs     J
                                 join sysjobsteps JS on J.job_id = JS.job_id
                                where J.name = N'{GetSqlJobName(env)}'";

            var result = SQLHelper.ExecuteSQLQuery(queryInfo, SQLHelper.GetMSDBConnectionString(Environment));
            if (result.Count == 0)
            {
                return;
            }

            foreach (var array in result)
            {
                JobStepInformation jsi = new JobStepInformation();
                jsi.StepId = int.Parse(array["step_id"].ToString());
                jsi.StepName = array["step_name"].ToString();
                jsi.Subsystem = array["subsystem"].ToString();
                jsi.Command = array["command"].ToString();
                // Action codes go through ConvertIntToAfterJobActionEnum, which maps unknown codes
                // to GoToNextStep.
                jsi.OnFailAction = JobStepInformation.ConvertIntToAfterJobActionEnum( int.Parse(array["on_fail_action"].ToString()));
                jsi.OnSuccessAction = JobStepInformation.ConvertIntToAfterJobActionEnum(int.Parse(array["on_success_action"].ToString()));
                jsi.Server = array["server"].ToString();
                jsi.DatabaseName = array["database_name"].ToString();
                // Run date, outcome and duration are kept as text, exactly as the query returned
                // them.
                jsi.LastRunDate = array["lastRunDate"].ToString();
                jsi.LastRunOutcome = array["last_run_outcome"].ToString();
                jsi.LastRunDuration = array["last_run_duration"].ToString();

                Steps.Add(jsi);
            }

        }

        /// <summary>
        /// Builds one node per run, newest first, with that run's step rows as children. The node
        /// image uses the success key for run status 1 and the failure key otherwise, and each
        /// node's Tag holds the row it shows.
        /// </summary>
        public TreeNode[] GetTreeNodes()
        {
            List<TreeNode> lt = new List<TreeNode>();

            foreach (JobHistoryInformation jhi in History)
            {
                string txt = jhi.LastRunTime + " - " + jhi.StepName + " - " + jhi.RunDuration + "s" ;
                TreeNode mainNode = CreateTreeNode(txt, jhi.RunStatus == 1 ? "OnSuccessAction" : "OnFailAction");
                mainNode.Tag = jhi;

                foreach (JobStepHistoryInformation jshi in jhi.StepHistory)
                {
                    TreeNode stepNode = CreateTreeNode(jshi.LastRunTime + " - " + jshi.StepName, jshi.RunStatus == 1 ? "OnSuccessAction" : "OnFailAction");
                    stepNode.Tag = jshi;
                    mainNode.Nodes.Add(stepNode);
                }
               
                lt.Add(mainNode);
            }
            return lt.ToArray();
        }

        /// <summary>
        /// Enabled is changed through sp_update_job so the Agent service picks up the change;
        /// the other methods take env instead of the stored Environment, so the name
        /// can differ from the one this object was loaded with.
        /// </summary>
        public void DisableJob(EnvironmentConfig env)
        {
            SQLHelper.ExecuteSQLCommand($"EXEC sp_update_job @job_name = N'{GetSqlJobName(env)}', @enabled = 0", SQLHelper.GetMSDBConnectionString(env));
        }

        public void EnableJob(EnvironmentConfig env)
        {
            SQLHelper.ExecuteSQLCommand($"EXEC sp_update_job @job_name = N'{GetSqlJobName(env)}', @enabled = 1", SQLHelper.GetMSDBConnectionString(env));
        }

        public void DropJob(EnvironmentConfig env)
        {
            // Deleting the job does not reset Exists, Steps or History on this object.
            SQLHelper.ExecuteSQLCommand($"EXEC sp_delete_job @job_name = N'{GetSqlJobName(env)}'", SQLHelper.GetMSDBConnectionString(env));
        }
    }
}
