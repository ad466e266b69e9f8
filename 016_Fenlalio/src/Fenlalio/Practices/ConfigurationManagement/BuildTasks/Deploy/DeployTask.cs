/*
 * NAnt task deploy that hands its opts element to the shared Deployer instance. Without an opts
 * element, Options stays null and is passed on as null.
 */
using NAnt.Core;
using NAnt.Core.Attributes;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    [TaskName("deploy")]
    public class DeployTask : Task
    {
        [BuildElement("opts", Required = false)]
        public DeployOptions Options { get; set; }

        #region Overrides of BuildElement
        protected override void ExecuteTask()
        {
            Deployer.Instance.Deploy(Options);
        }
        #endregion
    }
}
