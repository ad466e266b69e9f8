/*
 * Creates SQL Server Agent jobs through SMO for the BI environment: a scheduled job whose steps
 * run SSIS packages and then process Analysis Services objects, and a daily job that cleans CDC
 * tables for one data source. BuildAndDeployJob drives the work. It turns the job definition's
 * schedule into SMO values and has GetJobObject drop any same-named job and create the job with
 * its schedule. It then adds one step per ETL package, followed by one step per OLAP processing
 * entry. The step builders take their command text from the CreateCommand methods, which assemble
 * a dtexec-style argument string or an XMLA document.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.IO;

//SQL Imports
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo.Agent;
using Microsoft.SqlServer.Management.Smo;

using Fenlalio.BI.Helpers;
using Fenlalio.BI.Controls;
using Fenlalio.BI.ModelDefinition.JobMetaModel;

namespace Fenlalio.BI.JobSection
{
    /// <summary>
    /// Holds the log sink, the environment settings and a SQL helper for its lifetime; the methods
    /// read server names, credentials and name prefixes from these settings instead of taking them
    /// as parameters.
    /// </summary>
    public class JobBuilder
    {
        private LogControl logControl;
        /// <summary>
        /// Source of every named setting; GetSetting is called at each use, so values are read when
        /// a job is built, not at construction.
        /// </summary>
        private EnvironmentConfig environment;
        private SQLHelper sqlHelper;

        public JobBuilder(LogControl logControl, EnvironmentConfig environment)
        {
            this.logControl = logControl;
            this.environment = environment;
            // The helper shares the same log and settings and supplies the data source
            // configurations used for package connection overrides and for the CDC cleanup job.
            sqlHelper = new SQLHelper(logControl, environment);
        }

        /// <summary>
        /// Construc and deploy the job on sql server.
        /// </summary>
        /// <param name="jobDefinition"></param>
        /// <param name="bwDeployer">Backgroundworker that controls the deployment progress - can be null</param>
        public void BuildAndDeployJob(JobDefinition jobDefinition, BackgroundWorker bwDeployer)
        {
            if (bwDeployer != null) bwDeployer.ReportProgress(0);

            logControl.WriteLine("   Job Model {0}:", jobDefinition.Name);
            logControl.WriteLine("      Starting Job 'BI - {0}' Creation", jobDefinition.Name);

            TimeSpan timeSpanStart;
            TimeSpan timeSpanEnd;

            // Schedule hours become whole-hour times of day; a start hour of 6 gives 06:00:00.
            timeSpanStart = new TimeSpan(Convert.ToInt32(jobDefinition.Schedule.StartHour), 0, 0);

            var endHour = Convert.ToInt32(jobDefinition.Schedule.EndHour);

            // An end hour of 24 is not a valid time of day, so it is clamped to 23:59:59, which
            // keeps the active window running to the end of the day; any other value, such as 18,
            // gives 18:00:00.
            if (endHour == 24)
                timeSpanEnd = new TimeSpan(23, 59, 59);
            else
                timeSpanEnd = new TimeSpan(endHour, 0, 0);

            logControl.WriteLine("         Creating Job Object", jobDefinition.Name);
            // EnvironmentPrefix goes in front of the definition name here, and GetJobObject adds
            // BIJobPrefix in front of that, so the agent job is named BIJobPrefix +
            // EnvironmentPrefix + name. The job and its schedule already exist on the server
            // before any step is added.
            Job job = GetJobObject(environment.GetSetting("EnvironmentPrefix") + jobDefinition.Name,
                                            GetFrequencyType(jobDefinition.Schedule.Frequency.FrequencyType),
                                            Convert.ToInt32(jobDefinition.Schedule.Frequency.Value),
                                            GetFrequencySubDayTypes(jobDefinition.Schedule.DailyFrequency.DailyFrequencyType),
                                            Convert.ToInt32(jobDefinition.Schedule.DailyFrequency.Value),
                                            timeSpanStart,
                                            timeSpanEnd);

            if (bwDeployer != null) bwDeployer.ReportProgress(20);

            int i = 0;
            // ETL steps are created before the cube processing steps; each step's success and
            // failure actions decide whether the job moves on to the next one.
            foreach (RunETLPackage runEtlPackage in jobDefinition.Steps.RunETLPackage)
            {
                logControl.WriteLine("         Adding BI - ETL Incremental Step - {0}", runEtlPackage.PackageName);
                AddRunETLPackageStep(job, runEtlPackage.PackageName, CreateCommandIntegrationServices(runEtlPackage.PackageName, runEtlPackage.DataSources), runEtlPackage.OnSuccessAction, runEtlPackage.OnFailAction);
                i++;
                // Integer division spreads the first 40 percent across the packages: with 3
                // packages, 40/3 is 13, giving 13, 26 and 39 before the fixed 40 below. An empty
                // list never enters the loop, so the division by its count is not reached.
                if (bwDeployer != null) bwDeployer.ReportProgress((40 / jobDefinition.Steps.RunETLPackage.Count)*i);
            }

            if (bwDeployer != null) bwDeployer.ReportProgress(40);

            int p = 0;
            foreach (ProcessOLAPDatabase processOLAPDatabase in jobDefinition.Steps.ProcessOLAPDatabase)
            {
                logControl.WriteLine("         Adding BI - Cube Processing Step {0}", processOLAPDatabase.CubeAnalysisName);

                // ProcessEntireDatabase chooses between one Process command for the whole
                // database, typed by the processing type's name, and a batch built from the listed
                // process tasks.
                if (processOLAPDatabase.ProcessEntireDatabase)
                {
                    AddProcessOLAPDatabaseStep(job, processOLAPDatabase.CubeAnalysisName, processOLAPDatabase.ProcessingType.ToString(), processOLAPDatabase.OnSuccessAction, processOLAPDatabase.OnFailAction);
                }
                else
                {
                    AddProcessOLAPDatabaseStep(job, processOLAPDatabase.CubeAnalysisName, processOLAPDatabase.ProcessTask, processOLAPDatabase.OnSuccessAction, processOLAPDatabase.OnFailAction);
                }
                p++;
                // Same scheme for the 40 to 80 band: with 6 entries, 40/6 is 6, giving 46, 52 and
                // so on up to 76 before the fixed 80.
                if (bwDeployer != null) bwDeployer.ReportProgress(40 + (40 / jobDefinition.Steps.ProcessOLAPDatabase.Count)*p);
            }
            if (bwDeployer != null) bwDeployer.ReportProgress(80);

            logControl.WriteSuccessLine("   Ended Job {0} Creation", jobDefinition.Name);
            if (bwDeployer != null) bwDeployer.ReportProgress(100);
        }

        /// <summary>
        /// Connects to the agent server with the configured login, removes a job that already has
        /// the target name, and creates the job afresh with one schedule. Name matching lowercases
        /// both sides, so a job differing only in case is dropped too; the loop stops after the
        /// first match.
        /// </summary>
        private Job GetJobObject(string jobName, FrequencyTypes frequencyTypes, int frequencyTypesDay, FrequencySubDayTypes frequencySubDayTypes, int frequencySubDayTypesDay, TimeSpan ts1, TimeSpan ts2)
        {
            ServerConnection sc = new ServerConnection(environment.GetSetting("SQLJobAgentServer"),
                                                        environment.GetSetting("SQLJobAgentUser"),
                                                        environment.GetSetting("SQLJobAgentPassword"));
            Server myServer = new Server(sc);

            if (myServer.JobServer != null && myServer.JobServer.Jobs != null)
            {
                foreach (Job myJob in myServer.JobServer.Jobs)
                {
                    if (myJob.Name.ToLower().Equals(string.Format(environment.GetSetting("BIJobPrefix") + jobName).ToLower()))
                    {
                        // Dropping the old job lets a redeploy replace its steps and schedule
                        // instead of adding to them.
                        myJob.Drop();
                        break;
                    }
                }
            }

            // The name is BIJobPrefix followed by jobName, the same expression the match above
            // uses, so the new job takes the place of the dropped one.
            Job job = new Job(myServer.JobServer, string.Format(environment.GetSetting("BIJobPrefix") + jobName), 0);

            job.CategoryType = 1;
            job.OwnerLoginName = environment.GetSetting("SQLJobAgentUser");
            // Failures are emailed to the operator named in OperatorToEmailOnSQLJobFailure.
            job.EmailLevel = CompletionAction.OnFailure;
            job.OperatorToEmail = environment.GetSetting("OperatorToEmailOnSQLJobFailure");

            // Create puts the job on the server, and ApplyToTargetServer assigns it to the agent
            // server; the schedule below and the steps added later attach to this created job.
            job.Create();
            job.ApplyToTargetServer(environment.GetSetting("SQLJobAgentServer"));

            // Frequency and sub-day values come from GetFrequencyType and GetFrequencySubDayTypes;
            // the job is active between the two times of day, and the start date is the current
            // UTC time.
            JobSchedule jobSchedule = new JobSchedule(job, 
                string.Format("BI - Schedule for {0}", job.Name))
            {
                FrequencyTypes = frequencyTypes,
                FrequencyInterval = frequencyTypesDay,
                FrequencySubDayTypes = frequencySubDayTypes,
                FrequencySubDayInterval = frequencySubDayTypesDay,
                ActiveStartTimeOfDay = ts1,
                ActiveEndTimeOfDay = ts2,
                ActiveStartDate = DateTime.UtcNow
            };

            jobSchedule.Create();

            return job;
        }

        /// <summary>
        /// Adds an SSIS step, named after the package, that runs the given command line under the
        /// agent user. Each action enum value maps to the SMO action of the same name; any other
        /// value leaves the property at the library's default.
        /// </summary>
        private void AddRunETLPackageStep(Job job, string PackageName, string command, AfterJobActionEnum onSuccessAction, AfterJobActionEnum onFailAction)
        {
            JobStep ETLStep = new JobStep(job, string.Format("BI - ETL Incremental Step - {0}", PackageName));
            ETLStep.SubSystem = AgentSubSystem.Ssis;
            ETLStep.DatabaseUserName = environment.GetSetting("SQLJobAgentUser");
            ETLStep.Command = command;

            switch (onSuccessAction)
            {
                case AfterJobActionEnum.GoToNextStep:
                    ETLStep.OnSuccessAction = StepCompletionAction.GoToNextStep;
                    break;
                case AfterJobActionEnum.QuitWithFailure:
                    ETLStep.OnSuccessAction = StepCompletionAction.QuitWithFailure;
                    break;
                case AfterJobActionEnum.QuitWithSuccess:
                    ETLStep.OnSuccessAction = StepCompletionAction.QuitWithSuccess;
                    break;
                default:
                    break;
            }

            switch (onFailAction)
            {
                case AfterJobActionEnum.GoToNextStep:
                    ETLStep.OnFailAction = StepCompletionAction.GoToNextStep;
                    break;
                case AfterJobActionEnum.QuitWithFailure:
                    ETLStep.OnFailAction = StepCompletionAction.QuitWithFailure;
                    break;
                case AfterJobActionEnum.QuitWithSuccess:
                    ETLStep.OnFailAction = StepCompletionAction.QuitWithSuccess;
                    break;
                default:
                    break;
            }

            ETLStep.Create();
        }

        /// <summary>
        /// Object-by-object variant: it passes a null process type, so the step is built from the
        /// task list.
        /// </summary>
        private void AddProcessOLAPDatabaseStep(Job job, string dataBaseName, List<ProcessTask> processTasks, AfterJobActionEnum onSuccessAction, AfterJobActionEnum onFailAction)
        {
            AddProcessOLAPDatabaseStep(job, dataBaseName, null, processTasks, onSuccessAction, onFailAction);
        }
        /// <summary>
        /// Whole-database variant: it passes a null task list, so the step processes the entire
        /// database with ProcessType.
        /// </summary>
        private void AddProcessOLAPDatabaseStep(Job job, string dataBaseName, string ProcessType, AfterJobActionEnum onSuccessAction, AfterJobActionEnum onFailAction)
        {
            AddProcessOLAPDatabaseStep(job, dataBaseName, ProcessType, null, onSuccessAction, onFailAction);
        }
        /// <summary>
        /// Builds an Analysis Services command step. The only test that decides which command is
        /// generated is whether processTasks is null; the other argument is then ignored.
        /// </summary>
        private void AddProcessOLAPDatabaseStep(Job job, string dataBaseName, string ProcessType, List<ProcessTask> processTasks, AfterJobActionEnum onSuccessAction, AfterJobActionEnum onFailAction)
        {

            JobStep stepProcOLAP = new JobStep(job, string.Format("BI - Cube Processing Step {0}", dataBaseName));
            stepProcOLAP.SubSystem = AgentSubSystem.AnalysisCommand;

            if (processTasks == null)
            {
                // Whole-database processing and the object-by-object batch both put
                // EnvironmentPrefix on the DatabaseID.
                stepProcOLAP.Command = CreateCommandAnalysisServicesProcessDatabase(dataBaseName, ProcessType);
            }
            else
            {
                stepProcOLAP.Command = CreateCommandAnalysisServicesProcessObjects(environment.GetSetting("EnvironmentPrefix") + dataBaseName, processTasks);
            }
            
            // CUBE PROCESSING : ERRORS AND RESOLUTIONS
            // SSAS Cube Processing Exception (When Processing SSAS Cube Programmatically)
            // SQL-Database : '{databaseCode}' name was not found in the metadata. Process request failed: '{datasourceGUID}';'{databaseGUID}'. Metadata processing of database '{databaseGUID}' failed. 
            //
            // SOLUTION: 
            // -In the Analysis Server job step, select the '<... Server execution process> - Database: Master'
            stepProcOLAP.DatabaseName = "master";

            stepProcOLAP.DatabaseUserName = environment.GetSetting("SQLJobAgentUser");

            switch (onSuccessAction)
            {
                case AfterJobActionEnum.GoToNextStep:
                    stepProcOLAP.OnSuccessAction = StepCompletionAction.GoToNextStep;
                    break;
                case AfterJobActionEnum.QuitWithFailure:
                    stepProcOLAP.OnSuccessAction = StepCompletionAction.QuitWithFailure;
                    break;
                case AfterJobActionEnum.QuitWithSuccess:
                    stepProcOLAP.OnSuccessAction = StepCompletionAction.QuitWithSuccess;
                    break;
                default:
                    break;
            }

            switch (onFailAction)
            {
                case AfterJobActionEnum.GoToNextStep:
                    stepProcOLAP.OnFailAction = StepCompletionAction.GoToNextStep;
                    break;
                case AfterJobActionEnum.QuitWithFailure:
                    stepProcOLAP.OnFailAction = StepCompletionAction.QuitWithFailure;
                    break;
                case AfterJobActionEnum.QuitWithSuccess:
                    stepProcOLAP.OnFailAction = StepCompletionAction.QuitWithSuccess;
                    break;
                default:
                    break;
            }

            // Server names the Analysis Services instance the command is sent to; it reuses the
            // SQLJobAgentServer setting, so the cube database has to be reachable there.
            stepProcOLAP.Server = environment.GetSetting("SQLJobAgentServer");
            stepProcOLAP.Create();
        }

        /// <summary>
        /// Builds a dtexec-style argument string that runs a package stored on the SQL server and
        /// overrides each listed connection manager. The package path is EnvironmentPrefix +
        /// "Incr-" + package name under the root folder, so prefix DEV_ and package Sales give /SQL
        /// "\DEV_Incr-Sales". Each data source adds a /CONNECTION pair whose connection string
        /// points at the agent server, uses the agent user's SQL login, and takes its database from
        /// the data source configuration of the same name.
        /// </summary>
        private string CreateCommandIntegrationServices(string pakageName, List<DataSource> dataSources)
        {
            var sqlServerName = environment.GetSetting("SQLJobAgentServer");
            var sqlUsername = environment.GetSetting("SQLJobAgentUser");
            var sqlPassword = environment.GetSetting("SQLJobAgentPassword");

            string extractedCommadFormat = " /CONNECTION \"{0}\";\"Data Source={1};Initial Catalog={2};User ID={3};Password={4};\"";

            var dataSourceConfigurations = sqlHelper.GetDataSourceConfigurations();

            var sb = new StringBuilder();

            // A null data source list is treated as empty, which leaves no /CONNECTION overrides,
            // so the package keeps its own connections.
            foreach (var dataSource in dataSources ?? new List<DataSource>())
            {
                sb.Append(string.Format(extractedCommadFormat,
                    dataSource.Name,
                    sqlServerName,
                    dataSourceConfigurations[dataSource.Name].DatabaseName,
                    sqlUsername,
                    sqlPassword));
            }

            // /CHECKPOINTING OFF disables restart checkpoints, and /REPORTING E limits console
            // output to errors.
            return string.Format("/SQL \"\\{0}\" /SERVER \"{1}\" {2} /CHECKPOINTING OFF /REPORTING E",
                environment.GetSetting("EnvironmentPrefix") + "Incr-" + pakageName, sqlServerName, sb.ToString());
        }

        /// <summary>
        /// Builds an XMLA Batch with one Process element per dimension, measure group and cube
        /// across all tasks. Within each task, dimensions come first, then measure groups, then
        /// cubes. A task with Parallel set is wrapped in a Parallel element whose MaxParallel
        /// limits how many of its commands run at once; elements outside a Parallel run one after
        /// another in document order. The caller passes the database ID already prefixed.
        /// </summary>
        private static string CreateCommandAnalysisServicesProcessObjects(string DataBaseName, List<ProcessTask> tasks)
        {
            var command = new StringBuilder("<Batch xmlns=\"http://schemas.microsoft.com/analysisservices/2003/engine\">\r\n");

            foreach (var task in tasks)
            {
                //Create Parallel Tag
                if (task.Parallel)
                {
                    command.AppendFormat("<Parallel MaxParallel=\"{0}\">\r\n", task.MaxParallel.ToString());
                }

                //Process Dimensions
                foreach (ProcessDimension item in task.ProcessDimension)
                {
                    command.AppendFormat(@"<Process>
                                        <Object>
                                         <DatabaseID>{0}</DatabaseID>
                                         <DimensionID>{1}</DimensionID>
                                        </Object>
                                        <Type>{2}</Type>
                                       </Process>
", DataBaseName, item.DimensionName, item.ProcessingType);
                }

                //ProcessMeasureGroup
                foreach (ProcessMeasureGroup item in task.ProcessMeasureGroup)
                {
                    command.AppendFormat(@"<Process>
                                        <Object>
                                         <DatabaseID>{0}</DatabaseID>
                                         <CubeID>{1}</CubeID>
                                         <MeasureGroupID>{2}</MeasureGroupID>
                                        </Object>
                                        <Type>{3}</Type>
                                       </Process>
", DataBaseName, item.CubeName, item.MeasureGroupName, item.ProcessingType);
                }

                //ProcessCube
                foreach (ProcessCube item in task.ProcessCube)
                {
                    command.AppendFormat(@"<Process>
                                        <Object>
                                         <DatabaseID>{0}</DatabaseID>
                                         <CubeID>{1}</CubeID>
                                        </Object>
                                        <Type>{2}</Type>
                                       </Process>
", DataBaseName, item.CubeName, item.ProcessingType);
                }

                //Close Parallel Tag
                if (task.Parallel)
                {
                    // The closing tag uses the same Parallel test as the opening one, which keeps
                    // the element balanced for each task.
                    command.Append("</Parallel>\r\n");
                }
            }

            command.Append("</Batch>");

            return command.ToString();
        }

        /// <summary>
        /// Builds a single XMLA Process command for the whole database, adding EnvironmentPrefix to
        /// the database ID here. UseExisting tells the server to write back into existing tables
        /// rather than create them.
        /// </summary>
        private string CreateCommandAnalysisServicesProcessDatabase(string DataBaseName, string ProcessType)
        {
            string command = "<Process xmlns='http://schemas.microsoft.com/analysisservices/2003/engine'>" +
                                "<Object>" +
                                "<DatabaseID>" + environment.GetSetting("EnvironmentPrefix") + DataBaseName + "</DatabaseID>" +
                                "</Object>" +
                                "<Type>" + ProcessType + "</Type>" +
                                "<WriteBackTableCreation>UseExisting</WriteBackTableCreation>" +
                                "</Process>";

            return command;
        }

        /// <summary>
        /// Maps the model's frequency to the SMO schedule frequency; any value other than Daily,
        /// Weekly or Monthly becomes Unknown.
        /// </summary>
        private static FrequencyTypes GetFrequencyType(FrequencyEnum frequency)
        {
            switch (frequency)
            {
                case FrequencyEnum.Daily:
                    return FrequencyTypes.Daily;
                case FrequencyEnum.Weekly:
                    return FrequencyTypes.Weekly;
                case FrequencyEnum.Monthly:
                    return FrequencyTypes.Monthly;
                default:
                    return FrequencyTypes.Unknown;
            }
        }

        /// <summary>
        /// Maps the sub-day unit; anything other than seconds, minutes or hours becomes Once,
        /// meaning a single run per day at the start time.
        /// </summary>
        private static FrequencySubDayTypes GetFrequencySubDayTypes(DailyFrequencyEnum frequency)
        {
            switch (frequency)
            {
                case DailyFrequencyEnum.seconds:
                    return FrequencySubDayTypes.Second;
                case DailyFrequencyEnum.minutes:
                    return FrequencySubDayTypes.Minute;
                case DailyFrequencyEnum.hours:
                    return FrequencySubDayTypes.Hour;
                default:
                    return FrequencySubDayTypes.Once;
            }
        }

        /// <summary>
        /// Creates a daily job that runs BICleanCDCTables in the data source's own database. Unlike
        /// GetJobObject, it connects to the data source's server with that data source's login and
        /// builds the job name from the database name without any prefix setting. A job with the
        /// same name, ignoring case, is dropped first.
        /// </summary>
        internal void CreateCleanCDCTablesJob(string dataSourceName)
        {
            var dataSourceConfigurations = sqlHelper.GetDataSourceConfigurations();

            ServerConnection sc = new ServerConnection(dataSourceConfigurations[dataSourceName].DatabaseServer,
                                                        dataSourceConfigurations[dataSourceName].User,
                                                        dataSourceConfigurations[dataSourceName].Password);
            Server myServer = new Server(sc);

            if (myServer.JobServer != null && myServer.JobServer.Jobs != null)
            {
                foreach (Job myJob in myServer.JobServer.Jobs)
                {
                    if (myJob.Name.ToLower().Equals(string.Format("BI - Clean CDC Tables - {0}", dataSourceConfigurations[dataSourceName].DatabaseName).ToLower()))
                    {
                        myJob.Drop();
                        break;
                    }
                }
            }

            Job job = new Job(myServer.JobServer, string.Format("BI - Clean CDC Tables - {0}",dataSourceConfigurations[dataSourceName].DatabaseName), 0);

            job.CategoryType = 1;
            job.OwnerLoginName = dataSourceConfigurations[dataSourceName].User;
            job.EmailLevel = CompletionAction.OnFailure;

            // The operator is set only when the setting has text, so a blank setting leaves the
            // job without an operator to email.
            if (!string.IsNullOrWhiteSpace(environment.GetSetting("OperatorToEmailOnSQLJobFailure"))) job.OperatorToEmail = environment.GetSetting("OperatorToEmailOnSQLJobFailure");

            job.Create();
            job.ApplyToTargetServer(dataSourceConfigurations[dataSourceName].DatabaseServer);

            // This is the job's only step, so it ends the job directly with success or failure.
            JobStep stepLoadAllDims = new JobStep(job, string.Format("BI - Clean CDC Tables - {0}",dataSourceConfigurations[dataSourceName].DatabaseName));
            stepLoadAllDims.SubSystem = AgentSubSystem.TransactSql;
            stepLoadAllDims.DatabaseName = dataSourceConfigurations[dataSourceName].DatabaseName;
            // The command is the bare procedure name, resolved in the database set on the line
            // above.
            stepLoadAllDims.Command = "BICleanCDCTables";
            stepLoadAllDims.OnSuccessAction = StepCompletionAction.QuitWithSuccess;
            stepLoadAllDims.OnFailAction = StepCompletionAction.QuitWithFailure;
            stepLoadAllDims.Create();

            // Runs once a day at 02:00 with no end time set, starting from the current UTC date.
            JobSchedule jobSchedule = new JobSchedule(job, string.Format("BI - {0}", job.Name))
            {
                FrequencyTypes = FrequencyTypes.Daily,
                FrequencyInterval = 1,
                FrequencySubDayTypes = FrequencySubDayTypes.Once,
                ActiveStartTimeOfDay = new TimeSpan(2, 0, 0),
                ActiveStartDate = DateTime.UtcNow
            };

            jobSchedule.Create();

        }
    }
}
