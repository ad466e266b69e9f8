#region Imports

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;

using NAnt.Core;
using NAnt.Core.Attributes;

using Ixrora.Practices.ConfigurationManagement.Tests;
using System.Collections;

#endregion

namespace Ixrora.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// Custom NAnt Task definition to load the tests files by a specified mode
    /// </summary>
    [TaskName("loadtests")]
    public class LoadTestsTask : TaskContainer
    {
        #region Public Properties

        /// <summary>
        /// Represents an inner task to be executed for each file
        /// </summary>
        [BuildElement("do", Required = true)]
        public TaskContainer Do
        {
            get;
            set;
        }

        /// <summary>
        /// Attrbute defines the file path to the file defining the test modes definitions
        /// </summary>
        [TaskAttribute("testModesFile", Required = true)]
        public string TestModesFilePath
        {
            get;
            set;
        }
        /// <summary>
        /// Attrbute defines the name of the test mode to be loaded
        /// </summary>
        [TaskAttribute("testModeName", Required = true)]
        public string TestModeName
        {
            get;
            set;
        }

        /// <summary>
        /// Attrbute defines the name of the property to store the current file path
        /// Use default value if no property name is supplied in the file
        /// </summary>
        [TaskAttribute("filePropertyName", Required = true)]
        public string FilePropertyName
        {
            get;
            set;
        }

        /// <summary>
        /// Attrbute defines the name of the property to store the current language
        /// Use default value if no property name is supplied in the file
        /// </summary>
        [TaskAttribute("languagePropertyName", Required = true)]
        public string LanguagePropertyName
        {
            get;
            set;
        }

        /// <summary>
        /// Attrbute defines the name of the property to store the current run number
        /// Use default value if no property name is supplied in the file
        /// </summary>
        [TaskAttribute("runNumberPropertyName", Required = true)]
        public string RunNumberPropertyName
        {
            get;
            set;
        }

        #endregion

        #region Task Execution

        /// <summary>
        /// Iterates the files based on the test mode and executes the inner task for each file
        /// </summary>
        protected override void ExecuteTask()
        {
            // Runs the container's other child tasks once, before the test modes are read.
            base.ExecuteTask();

            //Load the test modes from the suplied path
            string filepath = Path.GetFullPath(TestModesFilePath);
            // A relative path resolves against the process current directory.
            TestModeCollection testModes = TestModeCollection.Deserialize(filepath);

            if (testModes != null)
            {
                TestMode testMode = null;

                //If the TestModeName is empty load the default mode as specified in the file
                if (String.IsNullOrEmpty(TestModeName))
                {
                    // An empty mode name selects the single default mode. With no default, First()
                    // throws InvalidOperationException.
                    var defaultTestModes = from inTM in testModes
                                           where inTM.IsDefault == true
                                           select inTM;

                    // Count() and First() each enumerate the query separately.
                    if (defaultTestModes.Count() > 1)
                    {
                        throw new InvalidOperationException("There is more than one default test mode!");
                    }

                    testMode = defaultTestModes.First();
                }
                else
                {
                    testMode = testModes[TestModeName];
                }

                // A mode without file sets does nothing and logs nothing.
                if (testMode.FileSets != null)
                {
                    IList<TestFile> testFiles = testMode.FileSets.GetFiles();

                    if (testFiles != null && testFiles.Count > 0)
                    {
                        // When the default mode was picked, TestModeName is empty in this message.
                        Log(Level.Info, String.Format("The test mode \"{0}\" includes founded {1} files!", TestModeName, testFiles.Count));

                        foreach (var testFile in testFiles)
                        {
                            // Each file runs NumberOfRuns times, and a value of zero or less skips
                            // it. Run numbers are 1-based: 3 runs give 1, 2, 3.
                            for (int i = 0; i < testFile.NumberOfRuns; i++)
                            {
                                int runNumber = i + 1;

                                // Logs testFile's ToString, which may differ from the Path put
                                // into the property.
                                Log(Level.Info, String.Format("File: \"{0}\"!", testFile));
                                Log(Level.Info, String.Format("Language: \"{0}\"!", testFile.Language));
                                Log(Level.Info, String.Format("Run #: \"{0}\"!", runNumber));

                                // Property: FilePropertyName, set the run time property value 
                                if (!Properties.Contains(FilePropertyName))
                                {
                                    Properties.Add(FilePropertyName, testFile.Path);
                                }
                                else
                                {
                                    Properties[FilePropertyName] = testFile.Path;
                                }

                                // Property: LanguagePropertyName, set the run time property value  
                                if (!Properties.Contains(LanguagePropertyName))
                                {
                                    Properties.Add(LanguagePropertyName, testFile.Language.ToString());
                                }
                                else
                                {
                                    Properties[LanguagePropertyName] = testFile.Language.ToString();
                                }

                                // Property: RunNumberPropertyName, set the run time property value  
                                if (!Properties.Contains(RunNumberPropertyName))
                                {
                                    Properties.Add(RunNumberPropertyName, runNumber.ToString());
                                }
                                else
                                {
                                    Properties[RunNumberPropertyName] = runNumber.ToString();
                                }
                           
                                // Do runs only after all three properties hold this run's values.
                                // They stay set after the task, holding the last run's values.
                                Do.Execute();
                            }
                        }

                    }
                    else
                    {
                        // Finding no files is only a warning, so the build continues.
                        Log(Level.Warning, String.Format("The test mode \"{0}\" includes didn't find any files!", TestModeName));
                    }
                }
            }
            else
            {
                // Logged at Error level without throwing, so the build carries on.
                Log(Level.Error, String.Format("Could not deserialize the test modes file: \"{0}\"!", TestModesFilePath));
            }
        }

        #endregion
    }
}
