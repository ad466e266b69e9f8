#region Imports

using System;
using System.Collections.Generic;
using System.IO;

using NAnt.Core;
using NAnt.Core.Attributes;

using Ixrora.Practices.ConfigurationManagement.FileChangeMarker;
using Fenlalio.Practices.ConfigurationManagement.FileChangeMarker;

#endregion

namespace Ixrora.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// Custom NAnt task to execute is and inner task is detects an file changes
    /// </summary>
    [TaskName("ifBuildMarker")]
    public class IfBuildMarkerTask : TaskContainer
    {
        /// <summary>
        /// Static, so it lasts for the whole process and is shared by every instance. The key is
        /// the full description path, compared ignoring case, so each description is analysed once
        /// and later tasks reuse that first answer.
        /// </summary>
        static Dictionary<string, bool> _cachedMarkers = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        #region Public Properties

        /// <summary>
        /// Forces the debug mode marking applicability   
        /// </summary>
        [TaskAttribute("debug", Required = false)]
        public bool Debug
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute defines an file path which is a Concurrent Build Marker Description File to be analyzed
        /// </summary>
        [TaskAttribute("buildMarkerDescription", Required = true)]
        public string BuildMarkerDescriptionFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute defines an file path which is a Concurrent Build Marker File (list of all files and checksums i.e.) to be analyzed
        /// </summary>
        [TaskAttribute("buildMarker", Required = true)]
        public string BuildMarkerFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute where to store the task's return value
        /// </summary>
        [TaskAttribute("resultproperty")]
        public string ResultProperty
        {
            get;
            set;
        }
        #endregion

        #region Task Execution

        /// <summary>
        /// Performs the nessesary checks and executes an inner task if it's allowed by the results
        /// </summary>
        protected override void ExecuteTask()
        {
            // Starts true so the inner tasks run when markers are disabled or the marker file is
            // missing. Markers count as enabled when the UseBuildMarkers property is absent. Any
            // value of it other than true or false makes Convert.ToBoolean throw.
            bool hasChanges = true;

            // Verify the build marker description file to compose the marker includes/excludes files
            if (!File.Exists(BuildMarkerDescriptionFilePath))
            {
                // This check comes before the enabled test, so a missing description fails the
                // build even with markers off.
                throw new BuildException(string.Format("The build marker \"{0}\" does not exist!", BuildMarkerDescriptionFilePath));
            }

            // Verified if CBM are used
            if (
                    (!Properties.Contains("UseBuildMarkers"))
                    || (Convert.ToBoolean(Properties["UseBuildMarkers"]))
                )
            {
                // Normalize marker description path
                BuildMarkerDescriptionFilePath = Path.GetFullPath(BuildMarkerDescriptionFilePath);

                // Thinking about parallel build processess we will cache in a static memebr the build marker operation results
                if (!_cachedMarkers.ContainsKey(BuildMarkerDescriptionFilePath))
                {
                    // Resolve relative marker path as to respect the NAnt current project folder.
                    BuildMarkerFilePath = Path.GetFullPath(BuildMarkerFilePath);

                    // Build marker
                    if (File.Exists(BuildMarkerFilePath))
                    {
                        // An existing marker means no changes unless the comparison below finds
                        // some.
                        hasChanges = false;

                        // Get marker values
                        //----------------------------------------------------------
                        Fenlalio.Practices.ConfigurationManagement.FileChangeMarker.BuildMarker markerDescription = Fenlalio.Practices.ConfigurationManagement.FileChangeMarker.BuildMarker.Deserialize(BuildMarkerDescriptionFilePath);
                        markerDescription.FileSets.Debug = Debug;
                        Ixrora.Practices.ConfigurationManagement.FileChangeMarker.FileChangeMarkerFileSetInfoCollection markedFiles = Ixrora.Practices.ConfigurationManagement.FileChangeMarker.FileChangeMarkerFileSetInfoCollection.Deserialize(BuildMarkerFilePath);
                        //----------------------------------------------------------

                        Log(Level.Info, string.Format("Analysing BuildMarker \"{0}\"...", BuildMarkerDescriptionFilePath));

                        // Verify new files and modified files (check sum) in the specified list of files included
                        if (markerDescription.FileSets.HasChanges(markedFiles))
                        {
                            Log(Level.Info, string.Format("BuildMarker \"{0}\" has changes!", BuildMarkerFilePath));
                            hasChanges = true;
                        }
                    }
                    else
                    {
                        // hasChanges stays true here, so a first run with no marker builds
                        // everything.
                        Log(Level.Info, string.Format("BuildMarker \"{0}\" does not exist!", BuildMarkerFilePath));
                    }
                    // Both outcomes are cached, including the missing-marker result.
                    _cachedMarkers.Add(BuildMarkerDescriptionFilePath, hasChanges);
                }
                else
                {
                    // A cache hit skips path resolution, so BuildMarkerFilePath is logged as
                    // given.
                    hasChanges = _cachedMarkers[BuildMarkerDescriptionFilePath];
                    Log(Level.Info, "Using cached analysis. Has changes: {0}", hasChanges);
                }
                
            }
            else
            {
                Log(Level.Info, "BuildMarkers are not enabled.");
            }

            

            // Execute the task if has changes to be analyzed
            if (hasChanges)
            {
                base.ExecuteTask();
            }
            else
            {
                Log(Level.Info, string.Format("BuildMarker \"{0}\" does not have changes!", BuildMarkerFilePath));
            }

            // Store the result in the propertyName property if specified  
            if (!string.IsNullOrEmpty(ResultProperty))
            {
                // Written as "True" or "False" whether or not the inner tasks ran, and also when
                // markers are disabled.
                Project.Properties[ResultProperty] = hasChanges.ToString();
            }
        }

        #endregion
    }
}
