#region Imports

using System;
using NAnt.Core;
using NAnt.Core.Attributes;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Lists
{
    /// <summary>
    /// Custom NAnt task to remove all items from the specifed list
    /// </summary>
    [TaskName("clearlist")]
    public class ClearListTask : Task
    {
        #region Public Properties

        /// <summary>
        /// Attribute defines the name of the list to clear its items
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("listname", Required = true)]
        public string ListName
        {
            get;
            set;
        }

        #endregion

        #region Task Execution

        /// <summary>
        /// Removes all the items from the specified list.
        /// </summary>
        protected override void ExecuteTask()
        {
            // Empties the items but keeps the list registered. An unknown list name throws
            // ArgumentException.
            ListManager.ClearList(ListName);
        }

        #endregion
    }
}
