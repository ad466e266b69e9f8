/*
 * Lets a user pick one model object and deploy it to the environment given at construction,
 * running the work on a BackgroundWorker so the form stays responsive. The click handler disables
 * Deploy, stores the choice in toDeploy and starts the worker. DoWork picks a builder by the
 * model's runtime type and writes to logDeployer, whose methods run on the UI thread.
 * RunWorkerCompleted re-enables Deploy. If the process has a console window, it is hidden at
 * startup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Fenlalio.BI.CubeSection;
using Fenlalio.BI.DataMartSection;
using Fenlalio.BI.Helpers;
using Fenlalio.BI.JobSection;
using Fenlalio.BI.ModelDefinition.CubeMetaModel;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;
using Fenlalio.BI.ModelDefinition.JobMetaModel;

namespace Fenlalio.BI.Controls
{
    public partial class frmDeployer : Form
    {
        private const int SW_HIDE = 0;

        [DllImport("kernel32")]
        public static extern IntPtr GetConsoleWindow();

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Set on the UI thread before RunWorkerAsync and read by DoWork, so it must be assigned
        /// before the worker starts.
        /// </summary>
        private object toDeploy;

        private EnvironmentConfig CurrentEnvironment { get; set; }

        public frmDeployer(List<object> models, EnvironmentConfig ec)
        {
            InitializeComponent();

            // A console window exists only when the process owns one; IntPtr.Zero means there is
            // nothing to hide. kernel32 is there on Windows only.
            IntPtr consoleHandle = Environment.OSVersion.Platform == PlatformID.Win32NT ? GetConsoleWindow() : IntPtr.Zero;
            if (IntPtr.Zero != consoleHandle)
            {
                ShowWindow(consoleHandle, SW_HIDE);
            }

            CurrentEnvironment = ec;

            foreach (object model in models)
            {
                cbModels.Items.Add(model);
            }
        }

        private void btnDeploy_Click(object sender, EventArgs e)
        {
            if (cbModels.SelectedItem != null)
            {
                // Disabling the button keeps a second click from calling RunWorkerAsync while the
                // worker is busy, which would throw.
                btnDeploy.Enabled = false;
                toDeploy = cbModels.SelectedItem;
                bwDeployer.RunWorkerAsync();
            }
        }

        private void bwDeployer_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                logDeployer.Clear();
                logDeployer.WriteLine("Deploying to {0}.", CurrentEnvironment.Name);

                if (toDeploy is DataMart)
                {
                    DataMart dataMart = (DataMart)toDeploy;
                    // Only the data mart and cube builders receive bwDeployer, so only they can
                    // move the progress bar; an object of any other type deploys nothing and logs
                    // just the header line.
                    new DataMartBuilder(logDeployer, CurrentEnvironment).BuildAndDeployDataMartModel(dataMart, chkInteractive.Checked, bwDeployer);
                }
                else if (toDeploy is CubeAnalysis)
                {
                    CubeAnalysis cubeAnalysis = (CubeAnalysis)toDeploy;
                    CubeBuilder.BuildAndDeployCubeModel(cubeAnalysis, bwDeployer, logDeployer, CurrentEnvironment);
                }
                else if (toDeploy is ModelDefinition.JobMetaModel.JobDefinition)
                {
                    ModelDefinition.JobMetaModel.JobDefinition jobDefinition = (ModelDefinition.JobMetaModel.JobDefinition)toDeploy;
                    new JobBuilder(logDeployer, CurrentEnvironment).BuildAndDeployJob(jobDefinition, null);
                }
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, the worker ends normally,
                // RunWorkerCompleted still re-enables Deploy, and the failure shows only in the
                // log.
                logDeployer.WriteErrorLine("{0}\r\n==Error==", ex.Message);
            }
        }

        private void bwDeployer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; a value outside the bar's 0 to 100 range makes ProgressBar
            // throw.
            pbDeployer.Value = e.ProgressPercentage;
        }

        private void bwDeployer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnDeploy.Enabled = true;
        }
    }
}
