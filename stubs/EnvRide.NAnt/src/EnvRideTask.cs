// Stand-in for the EnvRide NAnt task (not served anywhere): it rewrites a configuration file with
// the values an .envride file gives for one environment. The tool is not here, so the task fails
// naming the file it was given. Only the members this project sets.
using NAnt.Core;

namespace EnvRide.NAnt
{
    /// <summary>
    /// Where the task reads the property values of ${...} references.
    /// </summary>
    public enum PropertyContainerType
    {
        NAntProject,
        PropertyContextStack
    }

    public class EnvRideTask : Task
    {
        public string FilePath { get; set; }

        public string Environment { get; set; }

        public string OutputPath { get; set; }

        public string PropContainer { get; set; }

        public PropertyContainerType PropContainerType { get; set; }

        public bool SaveWithChangesOnly { get; set; }

        public bool CreateOutputFileDirectory { get; set; }

        protected override void ExecuteTask()
        {
            throw new BuildException(string.Format("Could not apply '{0}' for environment '{1}': EnvRide is not available in this deployment.", FilePath, Environment));
        }
    }
}
