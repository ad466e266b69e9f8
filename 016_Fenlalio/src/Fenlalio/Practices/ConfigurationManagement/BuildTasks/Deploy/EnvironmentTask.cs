/*
 * Base for NAnt tasks that act on one environment. The envname attribute is required and must not
 * be empty.
 */
using NAnt.Core;
using NAnt.Core.Attributes;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public abstract class EnvironmentTask : Task
    {
        [TaskAttribute("envname", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string EnvironmentName { get; set; }
    }
}
