#region Imports

using System;
using NAnt.Core;
using NAnt.Core.Attributes;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Lists
{
    /// <summary>
    /// Custom NAnt task to add an item to a "list"
    /// </summary>
    [TaskName("additemtolist")]
    public class AddItemToListTask : Task
    {
        #region Public Properties

        /// <summary>
        /// Attribute defines an item's value to be added to the specified list
        /// </summary>
        [TaskAttribute("item", Required = false)]
        public string Item
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute defines the taget list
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
        /// Adds an item to an already added FileChangeMarkerListCollection collection.
        /// </summary>
        protected override void ExecuteTask()
        {
            // Both attributes are optional here, but ListManager throws for an empty list name or
            // item, an unknown list, or an item already present.
            ListManager.AddItemToList(ListName, Item);
        }

        #endregion
    }
}
