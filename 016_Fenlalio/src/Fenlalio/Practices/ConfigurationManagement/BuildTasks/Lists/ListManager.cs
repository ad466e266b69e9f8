#region Imports

using System;
using System.Collections.Generic;
using NAnt.Core;
using NAnt.Core.Attributes;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Lists
{

    /// <summary>
    /// Represents a named list
    /// </summary>
    public class List : HashSet<string>
    {
        /// <summary>
        /// Gets or sets the name of the list
        /// </summary>
        public string Name
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Represents the list manager that provide an abstraction/implementation for the lists abstraction
    /// </summary>
    public static class ListManager
    {
        /// <summary>
        /// Static, so lists are shared by every task in the process until Clear. It stays null
        /// until the first AddList, and lookups treat null as no lists. Names and items compare
        /// case-sensitively.
        /// </summary>
        static Dictionary<string, List> _lists;

        /// <summary>
        /// Adds a list to the internal list collection
        /// </summary>
        /// <param name="listToAdd">List.</param>
        public static void AddList(List listToAdd)
        {
            if (listToAdd == null)
            {
                throw new ArgumentNullException("listToAdd");
            }

            if (String.IsNullOrEmpty(listToAdd.Name))
            {
                throw new ArgumentException("The supplied list does not have a name!");
            }

            // A fresh dictionary is empty, so only an existing one needs the duplicate check.
            if (_lists == null)
            {
                _lists = new Dictionary<string, List>();
            }
            else
            {
                if (_lists.ContainsKey(listToAdd.Name))
                {
                    throw new ArgumentException(String.Format("A list named \"{0}\" was already added!", listToAdd.Name));
                }
            }

            // Stores the caller's instance, so later changes to that object show through the
            // manager.
            _lists.Add(listToAdd.Name, listToAdd);
        }

        /// <summary>
        /// Adds an item to a specified list
        /// </summary>
        /// <param name="listName">List name to where the item will be added to.</param>
        /// <param name="item">Item name (value).</param>
        public static void AddItemToList(string listName, string item)
        {
            // Empty strings are reported as ArgumentNullException too.
            if (String.IsNullOrEmpty(listName))
            {
                throw new ArgumentNullException("listName");
            }
            if (String.IsNullOrEmpty(item))
            {
                throw new ArgumentNullException("item");
            }

            List list = GetList(listName);

            // Duplicates are rejected here, where HashSet.Add alone would just return false.
            if (list.Contains(item))
            {
                throw new ArgumentException(String.Format("The item named \"{0}\" was already added to the list \"{1}\"!", item, listName));
            }

            list.Add(item);
        }

        /// <summary>
        /// Removes an item from a specified list
        /// </summary>
        /// <param name="listName">Name of the list to remove the specified item.</param>
        /// <param name="item">Item name (value).</param>
        public static void RemoveItemFromList(string listName, string item)
        {
            if (String.IsNullOrEmpty(listName))
            {
                throw new ArgumentNullException("listName");
            }
            if (String.IsNullOrEmpty(item))
            {
                throw new ArgumentNullException("item");
            }

            List list = GetList(listName);

            // Removing an item that is not present is an error, not a no-op.
            if (!list.Contains(item))
            {
                throw new ArgumentException(String.Format("The item named \"{0}\" was not found in list \"{1}\" so it cannot be removed!", item, listName));
            }

            list.Remove(item);
        }

        /// <summary>
        /// Gets a list by name.
        /// </summary>
        /// <returns>The list instance.</returns>
        /// <param name="listName">The list's name.</param>
        private static List GetList(string listName)
        {
            List ret = null;

            // Also covers the state before any AddList, with the same message.
            if ((_lists == null) || (!_lists.TryGetValue(listName, out ret)))
            {
                throw new ArgumentException(String.Format("The list named \"{0}\" was not found!", listName));
            }

            return ret;
        }

        /// <summary>
        /// Clears the list items in the specifed list.
        /// </summary>
        /// <param name="listName">List name.</param>
        public static void ClearList(string listName)
        {
            if (String.IsNullOrEmpty(listName))
            {
                throw new ArgumentNullException("listName");
            }

            List list = GetList(listName);
            list.Clear();
        }
    
        /// <summary>
        /// Determines whether a list contains a given item
        /// </summary>
        /// <returns><c>true</c> if item was found in the specified list, <c>false</c> otherwise.</returns>
        /// <param name="listName">Name of the list.</param>
        /// <param name="item">Item.</param>
        public static bool HasItem(string listName, string item)
        {
            if (String.IsNullOrEmpty(listName))
            {
                throw new ArgumentNullException("listName");
            }

            if (String.IsNullOrEmpty(item))
            {
                throw new ArgumentNullException("item");
            }

            List list = GetList(listName);

            return list.Contains(item);
        }

        /// <summary>
        /// Determines whether in ListManager instance contains the specified list.
        /// </summary>
        /// <returns><c>true</c> if ListManager instance contains the specified listName; otherwise, <c>false</c>.</returns>
        /// <param name="listName">Name of the list to figure out its existence.</param>
        public static bool HasList(string listName)
        {
            if (String.IsNullOrEmpty(listName))
            {
                throw new ArgumentNullException("listName");
            }

            // The only list query that returns false instead of throwing when the list is unknown.
            return _lists != null && _lists.ContainsKey(listName);
        }

        /// <summary>
        /// Clears all the lists and itens in this ListManager instance.
        /// </summary>
        public static void Clear()
        {
            if (_lists != null)
            {
                // Drops every list. After this, HasList is false and AddList accepts the same
                // names again.
                _lists.Clear();
            }
        }
    }

    /// <summary>
    /// Represents NANT functionality sets reference for the ListManager helper class (stores a set of lists of items to be used in NANT)
    /// </summary>
    [FunctionSet("listmanager", "List Manager")]
    public class ListManagerFunctions : FunctionSetBase
    {
        /// <summary>
        /// Initializes a new instance of the ListManagerFunctions class
        /// </summary>
        public ListManagerFunctions(Project project, PropertyDictionary properties)
            : base(project, properties)
        {
        }

        /// <summary>
        /// Determines whether if a specified lists in the ListManager has a specified item
        /// </summary>
        /// <returns><c>true</c>, if the specifed item was in the list, <c>false</c> otherwise.</returns>
        /// <param name="listName">List name.</param>
        /// <param name="item">Item name (value to check if exists in the specified list).</param>
        [Function("has-item")]
        public bool HasItem(string listName, string item)
        {
            // Throws rather than returning false when the list is unknown or either argument is
            // empty.
            return ListManager.HasItem(listName, item);
        }
    }

}
