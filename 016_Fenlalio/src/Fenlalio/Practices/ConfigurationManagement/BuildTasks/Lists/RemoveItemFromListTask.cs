#region Imports

using System;
using NAnt.Core;
using NAnt.Core.Attributes;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Lists
{
    /// <summary>
    /// Custom NAnt Task definition to remove an item from a "list"
    /// </summary>
    [TaskName("removeitemfromlist")]
    public class RemoveItemFromListTask : Task
    {
        #region Public Properties

        /// <summary>
        /// Attribute defines an item to remove from the specified list.
        /// </summary>
        [TaskAttribute("item", Required = false)]
        public string Item
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute defines the name of the list that where the item exist
        /// </summary>
        [TaskAttribute("listname", Required = false)]
        public string ListName
        {
            get;
            set;
        }

        #endregion

        #region Task Execution

        /// <summary>
        /// Removes an item from the specified list.
        /// </summary>
        protected override void ExecuteTask()
        {
            // Both attributes are optional here, but ListManager throws for an empty name or item,
            // an unknown list, or an item that is not in the list.
            ListManager.RemoveItemFromList(ListName, Item);
        }

        #endregion
    }
}
