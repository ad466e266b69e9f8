/*
 * Loads data mart, cube and job models from the folder named by the ModelDirectory app setting. It
 * builds one EnvironmentConfig whose global settings come from app settings plus a fixed job
 * prefix. With "-i" as the first argument, all models go to a deployer form. Otherwise every data
 * mart, then every cube, then every job is built and deployed in that order, all sharing one
 * logger and one environment. Each of the three phases has its own try block, so an exception ends
 * the rest of that phase but the next phase still runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Windows.Forms;
using Fenlalio.BI.Controls;
using Fenlalio.BI.CubeSection;
using Fenlalio.BI.DataMartSection;
using Fenlalio.BI.Helpers;
using Fenlalio.BI.JobSection;
using Fenlalio.BI.ModelDefinition.CubeMetaModel;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;
using Fenlalio.BI.ModelDefinition.JobMetaModel;


namespace Fenlalio.BI
{
    public class BIStarter
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // All three loaders read the same directory setting; if the key is missing, they are
            // given null.
            List<DataMart> lsDataMarts = XmlSerializerHelper.DeserializeDataMarts(ConfigurationManager.AppSettings["ModelDirectory"]);
            List<CubeAnalysis> lsCubes = XmlSerializerHelper.DeserializeCubes(ConfigurationManager.AppSettings["ModelDirectory"]);
            List<ModelDefinition.JobMetaModel.JobDefinition> lsJobs = XmlSerializerHelper.DeserializeJobs(ConfigurationManager.AppSettings["ModelDirectory"]);

            EnvironmentConfig envExport = new EnvironmentConfig();

            // The list has to exist before FillGlobalSettings runs, because that method only
            // appends to it.
            envExport.GlobalSettings = new List<Setting>();
            FillGlobalSettings(envExport.GlobalSettings);

            // The length check comes first so that running with no arguments never indexes an
            // empty array. The match is exact and case-sensitive, so "-I" takes the deploy path.
            if (args.Length > 0 && args[0].Equals("-i"))
            {
                // The form receives marts, cubes and jobs as one untyped list, in that order.
                List<object> allModels = new List<object>();
                allModels.AddRange(lsDataMarts);
                allModels.AddRange(lsCubes);
                allModels.AddRange(lsJobs);
                Application.Run(new frmDeployer(allModels, envExport));
            }
            else
            {

                // This single logger is passed to every builder in all three phases.
                LogControl logger = new LogControl(true);

                try
                {
                    foreach (var mart in lsDataMarts)
                    {
                        // A new builder is created for each mart; only the logger and envExport
                        // are shared between them.
                        new DataMartBuilder(logger, envExport).BuildAndDeployDataMartModel(mart, false, null);

                    }
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    // For COM errors only the stack trace is printed, not the message.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(exc.StackTrace);
                    Console.WriteLine(sb.ToString());
                }
                catch (Exception ex )
                {
                    Console.WriteLine(ex.ToString());
                }

                try
                {
                    foreach (var at in lsCubes)
                    {
                        // Cubes go through a static method rather than a builder instance.
                        CubeBuilder.BuildAndDeployCubeModel(at, null, logger, envExport);

                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                try
                {
                    foreach (var job in lsJobs)
                    {
                        new JobBuilder(logger, envExport).BuildAndDeployJob(job, null);

                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }

        }

        /// <summary>
        /// Values are read from AppSettings by key, and a key missing from the config gives a null
        /// setting value rather than an error. BIJobPrefix and EnvironmentPrefix are what
        /// JobInformationOnEnvironment puts in front of a short job name to find the Agent job.
        /// </summary>
        private static void FillGlobalSettings(List<Setting> list)
        {
            list.Add(Setting.NewSetting("BIJobPrefix", "BI - ETL&Cubes - "));
            list.Add(Setting.NewSetting("EnvironmentPrefix", ConfigurationManager.AppSettings["Prefix"]));
            list.Add(Setting.NewSetting("SQLJobAgentServer", ConfigurationManager.AppSettings["Server"]));
            list.Add(Setting.NewSetting("SQLJobAgentUser", ConfigurationManager.AppSettings["User"]));
            list.Add(Setting.NewSetting("SQLJobAgentPassword", ConfigurationManager.AppSettings["Password"]));
            list.Add(Setting.NewSetting("HistoryTableName", ConfigurationManager.AppSettings["HistoryTableName"]));
            list.Add(Setting.NewSetting("AnalysisServicesServer", ConfigurationManager.AppSettings["AnalysisServicesServer"]));
            list.Add(Setting.NewSetting("OperatorToEmailOnSQLJobFailure", ConfigurationManager.AppSettings["OperatorToEmailOnSQLJobFailure"]));
            list.Add(Setting.NewSetting("DTSFileSystemRepository", ConfigurationManager.AppSettings["DTSFileSystemRepository"]));

        }
    }
}
