#region Imports

using System;
using System.Collections.Generic;
using NAnt.Core;
using NAnt.Core.Attributes;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Lists
{
    /// <summary>
    /// Custom NAnt task to add a new list
    /// </summary>
    [TaskName("addlist")]
    public class AddListTask : Task
    {
        #region Public Properties

        /// <summary>
        /// Attribute defines the name of the item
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
        ///  Adds the specifed list.
        /// </summary>
        protected override void ExecuteTask()
        {
            // The existence check makes repeated addlist calls keep the existing list and its
            // items. Calling ListManager.AddList again with the same name would throw.
            if (!ListManager.HasList(ListName))
            {
                
                ListManager.AddList(new List() { Name = ListName });
            }
        }

        #endregion
    }
}
