/*
 * Resolves named build properties for an environment, host, release and project by layering XML
 * property files over the NAnt project's own properties. LoadFile parses each file, expanding
 * ${name} references as it reads. The result is cached in _properties under a key made from the
 * environment, release, project or host names, until Clear is called. GetProperty clears
 * _loadedDictionaries, then loads the layers from least to most specific, so each later file that
 * defines the property overrides the value before it; GetPropertyValue and ParseValue search those
 * same dictionaries newest first. GetProjects builds on these lookups to expand release and
 * project lists, following project dependencies when asked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using NAnt.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Practices.ConfigurationManagement.Functions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    public static class EnvironmentProperties
    {
        /// <summary>
        /// Captures the name between ${ and }; for example "${Db.Server}/app" yields the group
        /// Db.Server. An empty ${} also matches and gives an empty name.
        /// </summary>
        private const string PROPERTY_REFERENCE_REGEX = @"\$\{([^}]*)\}";

        #region Static Fields

        /// <summary>
        /// Cache of loaded files keyed by environment name, "all", release name, project name, or
        /// "&lt;env&gt;_&lt;release&gt;", "&lt;env&gt;_&lt;project&gt;" and
        /// "&lt;host&gt;_&lt;project&gt;". Keys are compared case-sensitively, since the dictionary
        /// uses the default string comparer.
        /// </summary>
        private static Dictionary<string, PropertiesDictionary> _properties = new Dictionary<string, PropertiesDictionary>();
        /// <summary>
        /// Layers consulted by the current GetProperty call, in load order. It is reset at the
        /// start of each GetProperty and read newest first by GetPropertyValue. A cached dictionary
        /// is appended again each time it is reused.
        /// </summary>
        private static CustomList<PropertiesDictionary> _loadedDictionaries = new CustomList<PropertiesDictionary>();
        /// <summary>
        /// Encoding name passed to Encoding.GetEncoding; when null or empty, the StreamReader
        /// default is used.
        /// </summary>
        private static string _propFilesEncoding;
        private static string _environmentsPropertiesFolder;
        private static string _releasesPropertiesFolder;
        private static string _projectsPropertiesFolder;
        private static IEnvironmentPropertiesFileManager _propertiesFileManager;
        /// <summary>
        /// Release name used both as the cache key for the file that applies to every release and
        /// as the target word that GetProjects matches case-insensitively.
        /// </summary>
        public static readonly string ALL_RELEASE_NAME = "all";

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns a dictionary by its cache key (see _properties). It only finds files already
        /// loaded by a lookup since the last Clear, and throws BuildException otherwise.
        /// </summary>
        public static PropertiesDictionary GetPropertiesDictionary(string dictionaryName)
        {
            PropertiesDictionary dictionary = null;

            if (!_properties.TryGetValue(dictionaryName, out dictionary))
            {
                throw new BuildException(string.Format("Dictionary named \"{0}\" was not found!", dictionaryName));
            }

            return dictionary;
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// Must be set before any file is loaded: every Load* method asks it for a file name, and
        /// this getter throws BuildException while it is null.
        /// </summary>
        public static IEnvironmentPropertiesFileManager PropertiesFileManager
        {
            get
            {
                if (_propertiesFileManager == null)
                {
                    throw new BuildException("The PropertiesFileManager was not set!");
                }
                return EnvironmentProperties._propertiesFileManager;
            }
            set { _propertiesFileManager = value; }
        }

        public static string PropertiesFileEncoding
        {
            get
            {
                return _propFilesEncoding;
            }
            set
            {
                _propFilesEncoding = value;
            }
        }

        /// <summary>
        /// Each folder is combined with a file name from PropertiesFileManager, so it must be set
        /// before a lookup loads a file of that kind.
        /// </summary>
        public static string EnvironmentsPropertiesFolder
        {
            get
            {
                return _environmentsPropertiesFolder;
            }
            set
            {
                _environmentsPropertiesFolder = value;
            }
        }

        public static string ReleasesPropertiesFolder
        {
            get
            {
                return _releasesPropertiesFolder;
            }
            set
            {
                _releasesPropertiesFolder = value;
            }
        }

        public static string ProjectsPropertiesFolder
        {
            get
            {
                return _projectsPropertiesFolder;
            }
            set
            {
                _projectsPropertiesFolder = value;
            }
        }

        #endregion

        /// <summary>
        /// Drops the cache so each file is read again on its next lookup; _loadedDictionaries stays
        /// as it is until the next GetProperty clears it.
        /// </summary>
        public static void Clear()
        {
            _properties.Clear();
        }

        /// <summary>
        /// Reads one XML properties file into the given dictionary, expanding each value with
        /// ParseValue as it is read. When the dictionary was added to _loadedDictionaries first, as
        /// the Load* methods do, a value can refer to properties defined earlier in the same file
        /// or in layers loaded before it in the current lookup.
        /// </summary>
        public static void LoadFile(Project project, PropertiesDictionary properties, string fileToLoadPath)
        {
            // The full path keeps its case, so the file is found on a case-sensitive file system.
            fileToLoadPath = Path.GetFullPath(fileToLoadPath);

            // A missing file throws here; the Load* methods that treat their file as optional
            // check File.Exists before calling.
            if (!File.Exists(fileToLoadPath))
            {
                throw new BuildException(string.Format("The file \"{0}\" does not exist!", fileToLoadPath));
            }

            project.Log(Level.Debug, "Loading: {0}...", fileToLoadPath);

            try
            {
                // An unknown encoding name makes Encoding.GetEncoding throw, and the outer catch
                // wraps that in a BuildException naming the file.
                using (StreamReader reader = !string.IsNullOrEmpty(PropertiesFileEncoding) ? new StreamReader(fileToLoadPath, Encoding.GetEncoding(PropertiesFileEncoding)) : new StreamReader(fileToLoadPath))
                {
                    using (XmlTextReader xmlTextReader = new XmlTextReader(reader))
                    {
                        // Positions on the root element; an empty root such as <project/> yields
                        // no properties.
                        xmlTextReader.MoveToContent();
                        if (!xmlTextReader.IsEmptyElement)
                        {
                            // Reads node by node until it meets one named project (for a project
                            // root, its closing tag) or the input ends. Nodes with other names are
                            // passed over, though their children are still visited.
                            while (xmlTextReader.Read() && xmlTextReader.Name != "project")
                            {
                                if (xmlTextReader.Name == "property")
                                {
                                    string name = xmlTextReader.GetAttribute("name");
                                    string value = xmlTextReader.GetAttribute("value");

                                    #region Validation

                                    // Only the name is required; a missing value attribute passes
                                    // through ParseValue as null.
                                    if (string.IsNullOrEmpty(name))
                                    {
                                        throw new BuildException(string.Format("The property at line \"{0}\" does not have a name!", xmlTextReader.LineNumber));
                                    }

                                    #endregion

                                    project.Log(Level.Debug, "Loading property \"{0}\" with value: {1}", name, value);

                                    // Expansion happens here at load time, so the stored value
                                    // already has its references replaced, and an unknown
                                    // reference aborts the load.
                                    properties.AddProperty(project, name, ParseValue(project, value));

                                    // Steps onto the closing </property> tag. Without this, the
                                    // loop would meet a second node named property, find no name
                                    // attribute and throw. This relies on nothing standing between
                                    // the two tags.
                                    if (!xmlTextReader.IsEmptyElement)
                                    {
                                        xmlTextReader.Read();
                                    }
                                }
                                else if (xmlTextReader.Name == "include")
                                {
                                    // Include elements get no such extra read, so they are
                                    // expected to be self-closing.
                                    string path = xmlTextReader.GetAttribute("path");

                                    // The path is expanded before it is combined, so a reference
                                    // that expands to a rooted path is used as it is.
                                    path = ParseValue(project, path);

                                    // A relative path is taken from the including file's folder,
                                    // not the working directory; for example include "common.xml"
                                    // inside /cfg/env/PRD.xml loads /cfg/env/common.xml.
                                    if (!Path.IsPathRooted(path))
                                    {
                                        path = Path.Combine(Path.GetDirectoryName(fileToLoadPath), path);
                                    }

                                    // Included properties go into the same dictionary as the
                                    // including file, so both files act as one layer.
                                    LoadFile(project, properties, path);
                                }
                            }
                        }
                    }
                }

                if (project.Verbose)
                {
                    project.Log(Level.Debug, "Finished: \"{0}\"", fileToLoadPath);
                }
            }
            catch (BuildException)
            {
                // BuildExceptions, including those raised inside nested includes, pass through
                // unchanged, so they are not wrapped again at each include level.
                throw;
            }
            catch (Exception ex)
            {
                // Other failures, such as XML syntax or I/O errors, are wrapped with the path of
                // the file being read.
                throw new BuildException(string.Format("There was an error loading the file \"{0}\"!", fileToLoadPath), ex);
            }
        }

        public static string GetProjects(Project project, string environmentName, string hostName, string target, string propertyName)
        {
            return GetProjects(project, environmentName, hostName, target, propertyName, false);
        }

        /// <summary>
        /// Returns the project names found in target, in first-seen order with duplicates dropped.
        /// Target is "all" or a comma list in which entries containing a dot are projects and the
        /// others are releases. For example "R1,R1.Web" adds the projects listed by release R1,
        /// then R1.Web if it is not already there. Entries are not trimmed.
        /// </summary>
        public static string GetProjects(Project project, string environmentName, string hostName, string target, string propertyName, bool includeDependencies)
        {
            List<string> projects = new List<string>();

            if (target.ToLower().Equals(ALL_RELEASE_NAME))
            {
                // For "all", the release list comes from the "ALL.Releases" property:
                // GetReleaseProperty uses the release name as owner, and the upper-cased target is
                // that name.
                string[] releases = GetReleaseProperty(project, environmentName, hostName, target.ToUpper(), null, "Releases").Split(',');

                foreach (string release in releases)
                {
                    AddReleaseProjectsFromProperty(project, projects, environmentName, hostName, release, propertyName, includeDependencies);
                }
            }
            else
            {
                string[] targets = target.Split(',');

                foreach (string t in targets)
                {
                    if (t.IndexOf('.') > -1)
                    {
                        AddProjectToList(project, projects, environmentName, hostName, includeDependencies, t);
                    }
                    else
                    {
                        AddReleaseProjectsFromProperty(project, projects, environmentName, hostName, t, propertyName, includeDependencies);
                    }
                }
            }

            return projects.ToDelimitedString(",");
        }

        private static void AddReleaseProjectsFromProperty(Project project, List<string> projects, string environmentName, string hostName, string releaseName, string propertyName, bool includeDependencies)
        {
            // With no property name, the release's "Projects" property is used. A comma list such
            // as "Projects,Tools" reads "R1.Projects" and "R1.Tools" for release R1 and merges
            // them.
            if (string.IsNullOrEmpty(propertyName))
            {
                propertyName = "Projects";
            }

            string[] propertyNames = propertyName.Split(',');

            foreach (string prop in propertyNames)
            {
                // A property missing from every layer throws PropertyNotFoundException from
                // GetProperty; only a present but empty value is skipped.
                string projs = GetReleaseProperty(project, environmentName, hostName, releaseName, null, prop);
                if (!string.IsNullOrEmpty(projs))
                {
                    string[] ps = projs.Split(',');

                    foreach (string p in ps)
                    {
                        AddProjectToList(project, projects, environmentName, hostName, includeDependencies, p);
                    }
                }
            }
        }

        private static void AddProjectToList(Project project, List<string> projects, string environmentName, string hostName, bool includeDependencies, string projectName)
        {
            // The name is added before its dependencies are walked, so a dependency cycle stops at
            // the second visit, and the list ends up in depth-first preorder.
            if (!projects.Contains(projectName))
            {
                projects.Add(projectName);

                if (includeDependencies)
                {
                    // Every project walked with includeDependencies must define Dependencies in
                    // some layer, otherwise the lookup throws.
                    string dependencies = GetProjectProperty(project, environmentName, hostName, projectName, "Dependencies");

                    if (!string.IsNullOrEmpty(dependencies))
                    {
                        string[] deps = dependencies.Split(',');

                        foreach (string d in deps)
                        {
                            // Dependencies prefixed LIBRARY. are left out of the list and not
                            // walked.
                            if (!d.StartsWith("LIBRARY."))
                            {
                                AddProjectToList(project, projects, environmentName, hostName, includeDependencies, d);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The owner defaults to "Environment", so property "DbServer" is looked up as
        /// "Environment.DbServer".
        /// </summary>
        public static string GetEnvironmentProperty(Project project, string environmentName, string hostName, string releaseName, string projectName, string ownerName, string propertyName)
        {
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }

            if (string.IsNullOrEmpty(environmentName))
            {
                throw new ArgumentNullException("environmentName");
            }
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("propertyName");
            }
            if (string.IsNullOrEmpty(ownerName))
            {
                ownerName = "Environment";
            }
            return GetProperty(project, environmentName, hostName, releaseName, projectName, ownerName, propertyName);
        }

        /// <summary>
        /// The release name doubles as the owner, so releaseName "R1" with property "Projects"
        /// looks up "R1.Projects".
        /// </summary>
        public static string GetReleaseProperty(Project project, string environmentName, string hostName, string releaseName, string projectName, string propertyName)
        {
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }

            if (string.IsNullOrEmpty(releaseName))
            {
                throw new ArgumentNullException("releaseName");
            }
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("propertyName");
            }

            return GetProperty(project, environmentName, hostName, releaseName, projectName, releaseName, propertyName);
        }

        /// <summary>
        /// Release is left null so GetProperty derives it from the project name; the project name
        /// is the owner prefix.
        /// </summary>
        public static string GetProjectProperty(Project project, string environmentName, string hostName, string projectName, string propertyName)
        {
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }

            if (string.IsNullOrEmpty(projectName))
            {
                throw new ArgumentNullException("projectName");
            }
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("propertyName");
            }
            return GetProperty(project, environmentName, hostName, null, projectName, projectName, propertyName);
        }

        /// <summary>
        /// The owner is a host named "&lt;environment&gt;.&lt;host&gt;"; its environment file lists the
        /// projects it hosts of each type as "&lt;owner&gt;.&lt;projectType&gt;", comma-separated.
        /// </summary>
        public static string GetHostedProjects(Project project, string ownerName, string projectType)
        {
            // Owner "PRD.SRV1" gives environment "PRD" and host "PRD.SRV1"; a value "A,B" is
            // returned as "A;B".
            string projects = GetEnvironmentProperty(project, GetEnvironmentName(ownerName), ownerName, null, null, ownerName, projectType);
            return projects.Replace(',', ';');
        }

        #region Private

        /// <summary>
        /// Text before the first dot, or the whole name when it has none.
        /// </summary>
        private static string GetEnvironmentName(string ownerName)
        {
            return ownerName.Split('.')[0];
        }

        /// <summary>
        /// Each Load* method registers its dictionary in _loadedDictionaries before calling
        /// LoadFile, so references in the file resolve against the file itself and the layers
        /// loaded before it. The cache entry is added only after a successful load, so a file that
        /// failed is read again on the next lookup.
        /// </summary>
        private static PropertiesDictionary LoadEnvironmentFile(Project project, string environmentName)
        {
            PropertiesDictionary propDict = null;

            if (!_properties.TryGetValue(environmentName, out propDict))
            {
                propDict = new PropertiesDictionary();
                _loadedDictionaries.Add(propDict);

                // The environment file is mandatory: LoadFile throws if it is missing.
                LoadFile(project, propDict, Path.Combine(EnvironmentsPropertiesFolder, PropertiesFileManager.GetEnvironmentPropertiesFileName(environmentName)));

                _properties.Add(environmentName, propDict);
            }
            else
            {
                // A cached dictionary is still pushed, so this lookup's ParseValue and
                // GetPropertyValue see it in its layer position.
                _loadedDictionaries.Add(propDict);
            }

            return propDict;
        }

        /// <summary>
        /// Loaded on every GetProperty call, whether or not a release is known, under the key
        /// "all".
        /// </summary>
        private static PropertiesDictionary LoadALLReleasesFile(Project project)
        {
            PropertiesDictionary propDict = null;

            if (!_properties.TryGetValue(ALL_RELEASE_NAME, out propDict))
            {
                propDict = new PropertiesDictionary();
                _loadedDictionaries.Add(propDict);

                LoadFile(project, propDict, Path.Combine(ReleasesPropertiesFolder, PropertiesFileManager.GetAllReleasesPropertiesFileName()));

                _properties.Add(ALL_RELEASE_NAME, propDict);
            }
            else
            {
                _loadedDictionaries.Add(propDict);
            }

            return propDict;
        }

        private static PropertiesDictionary LoadReleaseFile(Project project, string releaseName)
        {
            PropertiesDictionary propDict = null;

            if (!_properties.TryGetValue(releaseName, out propDict))
            {
                propDict = new PropertiesDictionary();
                _loadedDictionaries.Add(propDict);

                LoadFile(project, propDict, Path.Combine(ReleasesPropertiesFolder, PropertiesFileManager.GetReleasePropertiesFileName(releaseName)));

                _properties.Add(releaseName, propDict);
            }
            else
            {
                _loadedDictionaries.Add(propDict);
            }

            return propDict;
        }

        /// <summary>
        /// Optional layer: when the file is absent this returns null and caches nothing, so the
        /// File.Exists check runs again on each lookup, and callers test for null.
        /// </summary>
        private static PropertiesDictionary LoadReleaseOnEnvironmentName(Project project, string environmentName, string releaseName)
        {
            PropertiesDictionary propDict = null;

            // For environment PRD and release R1 the key is "PRD_R1".
            string key = string.Format("{0}_{1}", environmentName, releaseName);

            if (!_properties.TryGetValue(key, out propDict))
            {
                string file = Path.Combine(ReleasesPropertiesFolder, PropertiesFileManager.GetReleaseOnEnvironmentPropertiesFileName(environmentName, releaseName));
                if (File.Exists(file))
                {
                    propDict = new PropertiesDictionary();
                    _loadedDictionaries.Add(propDict);

                    LoadFile(project, propDict, file);

                    _properties.Add(key, propDict);
                }
            }
            else
            {
                _loadedDictionaries.Add(propDict);
            }


            return propDict;
        }

        private static PropertiesDictionary LoadProjectFile(Project project, string projectName)
        {
            PropertiesDictionary propDict = null;

            if (!_properties.TryGetValue(projectName, out propDict))
            {
                propDict = new PropertiesDictionary();
                _loadedDictionaries.Add(propDict);

                LoadFile(project, propDict, Path.Combine(ProjectsPropertiesFolder, PropertiesFileManager.GetProjectPropertiesFileName(projectName)));

                _properties.Add(projectName, propDict);
            }
            else
            {
                _loadedDictionaries.Add(propDict);
            }

            return propDict;
        }

        /// <summary>
        /// Optional in the same way as LoadReleaseOnEnvironmentName; a found file is cached as
        /// "&lt;env&gt;_&lt;project&gt;".
        /// </summary>
        private static PropertiesDictionary LoadProjectFileOnEnvironment(Project project, string environmentName, string projectName)
        {
            PropertiesDictionary propDict = null;

            string key = string.Format("{0}_{1}", environmentName, projectName);

            if (!_properties.TryGetValue(key, out propDict))
            {
                string file = Path.Combine(ProjectsPropertiesFolder, PropertiesFileManager.GetProjectOnEnvironmentPropertiesFileName(environmentName, projectName));
                if (File.Exists(file))
                {
                    propDict = new PropertiesDictionary();
                    _loadedDictionaries.Add(propDict);

                    LoadFile(project, propDict, file);

                    _properties.Add(key, propDict);
                }
            }
            else
            {
                _loadedDictionaries.Add(propDict);
            }

            return propDict;
        }

        /// <summary>
        /// Optional in the same way; a found file is cached as "&lt;host&gt;_&lt;project&gt;".
        /// </summary>
        private static PropertiesDictionary LoadProjectFileOnHost(Project project, string hostName, string projectName)
        {
            PropertiesDictionary propDict = null;

            string key = string.Format("{0}_{1}", hostName, projectName);

            if (!_properties.TryGetValue(key, out propDict))
            {
                string file = Path.Combine(ProjectsPropertiesFolder, PropertiesFileManager.GetProjectOnHostPropertiesFileName(hostName, projectName));
                if (File.Exists(file))
                {
                    propDict = new PropertiesDictionary();
                    _loadedDictionaries.Add(propDict);

                    LoadFile(project, propDict, file);

                    _properties.Add(key, propDict);
                }
            }
            else
            {
                _loadedDictionaries.Add(propDict);
            }


            return propDict;
        }

        #endregion

        /// <summary>
        /// Resolves ownerName.propertyName. A read-only NAnt property of that name wins outright
        /// and no files are loaded. Otherwise the NAnt value, if any, is overridden in turn by the
        /// environment, all-releases, release, release-on-environment, project,
        /// project-on-environment and project-on-host files, each used only when its names are
        /// given and it defines the property. For example 1 in the environment file and 3 in the
        /// project-on-host file gives 3.
        /// </summary>
        public static string GetProperty(Project project, string environmentName, string hostName, string releaseName, string projectName, string ownerName, string propertyName)
        {
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }

            // Starts a fresh layer stack. Any later GetProperty call replaces it, so ParseValue
            // and GetPropertyValue work against the layers of the most recent lookup.
            _loadedDictionaries.Clear();

            string value = null;

            PropertiesDictionary dict;

            propertyName = string.Format("{0}.{1}", ownerName, propertyName);

            if (!string.IsNullOrEmpty(projectName))
            {
                // A project name implies its release through ReleaseFunctions.GetReleaseName; a
                // supplied release must agree with it, ignoring case, or the lookup throws.
                string releaseNameProj = ReleaseFunctions.GetReleaseName(projectName);

                if (!string.IsNullOrEmpty(releaseName))
                {
                    if (!releaseName.Equals(releaseNameProj, StringComparison.CurrentCultureIgnoreCase))
                    {
                        throw new BuildException(string.Format("The supplied projectName({0}) and the supplied releaseName({1}) does not match!", projectName, releaseName));
                    }
                }
                else
                {
                    releaseName = releaseNameProj;
                }
            }

            // Properties that are absent or writable in NAnt go through the file layers.
            if (!project.Properties.Contains(propertyName) || !project.Properties.IsReadOnlyProperty(propertyName))
            {
                // The NAnt value is only a starting default; any file layer below that defines the
                // name replaces it.
                value = project.Properties[propertyName];

                if (!string.IsNullOrEmpty(environmentName))
                {
                    //Incluir as propriedades do ambiente.
                    dict = LoadEnvironmentFile(project, environmentName);

                    if (dict.ContainsProperty(propertyName))
                    {
                        value = dict.GetPropertyValue(propertyName);
                    }
                }

                //Incluir as propriedades de todas as releases.
                dict = LoadALLReleasesFile(project);
                if (dict.ContainsProperty(propertyName))
                {
                    value = dict.GetPropertyValue(propertyName);
                }

                if (!string.IsNullOrEmpty(releaseName))
                {
                    //Incluir as propriedades da release.
                    dict = LoadReleaseFile(project, releaseName);

                    if (dict.ContainsProperty(propertyName))
                    {
                        value = dict.GetPropertyValue(propertyName);
                    }
                }

                if (!string.IsNullOrEmpty(environmentName) && !string.IsNullOrEmpty(releaseName))
                {
                    //Incluir as propriedades da release neste ambiente.
                    dict = LoadReleaseOnEnvironmentName(project, environmentName, releaseName);

                    if (dict != null && dict.ContainsProperty(propertyName))
                    {
                        value = dict.GetPropertyValue(propertyName);
                    }
                }

                if (!string.IsNullOrEmpty(projectName))
                {
                    //Incluir as propriedades do projeto.
                    dict = LoadProjectFile(project, projectName);

                    if (dict.ContainsProperty(propertyName))
                    {
                        value = dict.GetPropertyValue(propertyName);
                    }
                }

                if (!string.IsNullOrEmpty(environmentName) && !string.IsNullOrEmpty(projectName))
                {
                    //Incluir as propriedades do projeto em qualquer host deste ambiente.
                    dict = LoadProjectFileOnEnvironment(project, environmentName, projectName);

                    if (dict != null && dict.ContainsProperty(propertyName))
                    {
                        value = dict.GetPropertyValue(propertyName);
                    }
                }

                if (!string.IsNullOrEmpty(hostName) && !string.IsNullOrEmpty(projectName))
                {
                    //Incluir as propriedades do projeto deste host.
                    dict = LoadProjectFileOnHost(project, hostName, projectName);

                    if (dict != null && dict.ContainsProperty(propertyName))
                    {
                        value = dict.GetPropertyValue(propertyName);
                    }
                }
            }
            else if (project.Properties.Contains(propertyName))
            {
                value = project.Properties[propertyName];
            }

            // Null after every layer means no source defined the name; an empty string counts as
            // found.
            if (value == null)
            {
                throw new PropertyNotFoundException(string.Format("The property named \"{0}\" was not found!", propertyName));
            }

            return value;
        }

        /// <summary>
        /// Replaces each ${name} in value with GetPropertyValue's result, using the layers of the
        /// current lookup; null or empty input is returned as is. Matches are taken from the input
        /// once, and each replacement covers every occurrence of that reference, so "${A}/${A}"
        /// with A=x gives "x/x". An unknown name throws PropertyNotFoundException from
        /// GetPropertyValue.
        /// </summary>
        public static string ParseValue(Project project, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                MatchCollection matches = Regex.Matches(value, PROPERTY_REFERENCE_REGEX);

                if (matches.Count > 0)
                {
                    foreach (Match m in matches)
                    {
                        string propertyName = m.Groups[1].Value;

                        string propertyValue = GetPropertyValue(project, propertyName);

                        if (propertyValue == null)
                        {
                            throw new BuildException(string.Format("The property \"{0}\" does not exist!", propertyName));
                        }

                        // The name is put into the pattern without escaping, so regex
                        // metacharacters in a property name change what is matched. The value
                        // is inserted literally through a match evaluator.
                        value = Regex.Replace(value, @"\$\{" + propertyName + @"\}", delegate(Match unused) { return propertyValue; });
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Looks up a full property name. A read-only NAnt property wins; otherwise
        /// _loadedDictionaries is searched from the newest layer back, so a project-on-host value
        /// beats an environment value, and the NAnt property is the last fallback. Throws
        /// PropertyNotFoundException when nothing defines it.
        /// </summary>
        public static string GetPropertyValue(Project project, string propertyName)
        {
            string value = null;

            if (!project.Properties.Contains(propertyName) || !project.Properties.IsReadOnlyProperty(propertyName))
            {
                // The loop continues while the result is null, so a dictionary that returns null
                // is treated as not defining the name.
                for (int index = _loadedDictionaries.Count - 1; value == null && index >= 0; index--)
                {
                    PropertiesDictionary dict = _loadedDictionaries[index];
                    value = dict.GetPropertyValue(propertyName);
                }

                if (value == null && project.Properties.Contains(propertyName))
                {
                    value = project.Properties[propertyName];
                }
            }
            else if (project.Properties.Contains(propertyName))
            {
                value = project.Properties[propertyName];
            }

            if (value == null)
            {
                throw new PropertyNotFoundException(string.Format("The property named \"{0}\" was not found!", propertyName));
            }

            return value;
        }
    }
}
