/*
 * NAnt task getenvstatus that passes its validated envname to GetEnvironmentStatus on the shared
 * Deployer instance.
 */
using NAnt.Core;
using NAnt.Core.Attributes;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    [TaskName("getenvstatus")]
    public class GetEnvironmentStatusTask : EnvironmentTask
    {
        #region Overrides of BuildElement
        protected override void ExecuteTask()
        {
            Deployer.Instance.GetEnvironmentStatus(EnvironmentName);
        }
        #endregion
    }
}
