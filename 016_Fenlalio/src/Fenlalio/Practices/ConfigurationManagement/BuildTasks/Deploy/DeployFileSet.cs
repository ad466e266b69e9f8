/*
 * NAnt file set for deploy elements. The parameterless form turns default excludes on, and both
 * constructors then call the base Initialize.
 */
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public class DeployFileSet : FileSet
    {
        public DeployFileSet() : this(true) { }

        public DeployFileSet(bool useDefaultExcludes)
        {
            this.DefaultExcludes = useDefaultExcludes;
            Initialize();
        }
    }
}
