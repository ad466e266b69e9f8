#region Imports

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using NAnt.Core;
using NAnt.Core.Attributes;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// NAnt Task definition to parse a project specifed in a file
    /// </summary>
    [TaskName("projectparse")]
    public class ProjectFileParser : Task
    {
        #region Public Properties

        /// <summary>
        /// Attribute defines the path to the project file
        /// </summary>
        [TaskAttribute("project", Required = true)]
        public string ProjectFilePath
        {
            get;
            set;
        }
       
        /// <summary>
        /// Attribute defines the property holding the generated parsed file
        /// </summary>
        [TaskAttribute("property", Required = true)]
        public string FileListProperty
        {
            get;
            set;
        }

        #endregion

        #region Task Execution
        
        /// <summary>
        /// The project file must exist, else BuildException. After each ItemType element, the
        /// directly following Compile start elements have their Include values appended with no
        /// separator: A.cs and B.cs give "A.csB.cs".
        /// </summary>
        protected override void ExecuteTask()
        {
            if (!File.Exists(ProjectFilePath))
            {
                throw new BuildException(String.Format("The project \"{0}\" was not found!", ProjectFilePath));
            }
            StringBuilder projectFiles = new StringBuilder();
            using (XmlReader reader = XmlReader.Create(ProjectFilePath))
            {
                while (reader.Read())
                {
                    // Only detect start elements.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "ItemType")
                        {
                            // Stops at the first node that is not a Compile start element,
                            // including whitespace nodes, which the default reader settings keep.
                            while (reader.Read() && reader.NodeType == XmlNodeType.Element && reader.Name == "Compile")
                            {
                                projectFiles.Append(reader.GetAttribute("Include"));
                            }
                        }
                    }
                }
            }
            Project.Properties[FileListProperty] = projectFiles.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Represents an abstraction to contain several properties with specified enconding property informations
    /// </summary>
    public class PropertiesDictionary
    {
        /// <summary>
        /// Null until the first AddProperty.
        /// </summary>
        Dictionary<string, string> _properties;

        /// <summary>
        /// Adds a property
        /// </summary>
        /// <param name="project">Project.</param>
        /// <param name="propertyName">Property name.</param>
        /// <param name="propertyValue">Property value.</param>
        public void AddProperty(Project project, string propertyName, string propertyValue)
        {
            // project must not be null.
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }

            if (_properties == null)
            {
                _properties = new Dictionary<string, string>();
            }

            // The indexer overwrites an existing value. A null name throws ArgumentNullException.
            _properties[propertyName] = propertyValue;
        }

        /// <summary>
        /// Gets a stored property value
        /// </summary>
        /// <returns>The property value.</returns>
        /// <param name="propertyName">Property name.</param>
        public string GetPropertyValue(string propertyName)
        {
            // Returns null for an unknown name and before any property is added.
            string ret = null;

            if (_properties != null)
            {
                _properties.TryGetValue(propertyName, out ret);
            }

            return ret;
        }

        /// <summary>
        /// Verifies if the container has a property specified
        /// </summary>
        /// <returns><c>true</c>, if property was found, <c>false</c> otherwise.</returns>
        /// <param name="propertyName">Property name.</param>
        public bool ContainsProperty(string propertyName)
        {
            bool ret = false;

            if (_properties != null)
            {
                // A property stored with a null value counts as absent.
                ret = (GetPropertyValue(propertyName) != null);
            }

            return ret;
        }

        /// <summary>
        /// Gets a properties names.
        /// </summary>
        /// <returns>The properties names.</returns>
        public string[] GetPropertiesNames()
        {
            // Returns null, not an empty array, before the first AddProperty. After that it
            // returns a copy of the names.
            string[] ret = null;

            if (_properties != null)
            {
                ret = _properties.Keys.ToArray<string>();
            }

            return ret;
        }

    }

}
