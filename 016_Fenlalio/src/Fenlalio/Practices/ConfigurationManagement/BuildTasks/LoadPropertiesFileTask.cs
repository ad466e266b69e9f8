#region Imports

using NAnt.Core;
using NAnt.Core.Attributes;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// Task to load properties from a specified file
    /// </summary>
    [TaskName("loadproperties")]
    public class LoadPropertiesFileTask : Task
    {
        #region Public Properties

        /// <summary>
        /// Attribute defines the file path to be loaded
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("filepath", Required = true)]
        public string FilePath
        {
            // Because of Required and StringValidator, NAnt rejects the task before execution when
            // filepath is absent or empty.
            get;
            set;
        }
       
        /// <summary>
        /// Attribute defines the enconding for the file to load the properties
        /// </summary>
        [TaskAttribute("encoding", Required = false)]
        public string EncodingName
        {
            // Optional. No default is assigned, so it stays null when the attribute is omitted.
            get;
            set;
        }

        #endregion
        
        #region Task Execution

        /// <summary>
        /// Performs the load properties from file.
        /// </summary>
        protected override void ExecuteTask()
        {
        }

        #endregion
    }
}
