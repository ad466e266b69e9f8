/*
 * This task records one test result in a serialized test-run file. It loads the
 * TestResultCollection, or starts an empty one when the file is missing. It finds the entry whose
 * path, language and run number match the TestResult element, creating and adding one if there is
 * none. It then overwrites that entry's fields and serializes the whole collection back to the
 * same path.
 */
using System;
using System.Linq;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Util;
using System.IO;
using Ixrora.Practices.ConfigurationManagement.Tests;
using NAnt.Core.Tasks;

namespace Ixrora.Practices.ConfigurationManagement.BuildTasks
{
    [TaskName("updatetestrun")]
    public class UpdateTestRunTask : NAntTask
    {

        #region Public Instance Properties

        [TaskAttribute("testRunFilePath", Required = true)]
        public string FilePath
        {
            get;
            set;
        }

        [BuildElement("TestResult", Required = false)]
        public TestResultElement TestResult
        {
            get;
            set;
        }

        #endregion Public Instance Properties

        #region Override implementation of Task

        protected override void ExecuteTask()
        {
            // Path.GetFullPath resolves a relative path against the process's current directory,
            // not the project's base directory.
            FilePath = Path.GetFullPath(FilePath);
            UpdateTestRunFile(TestResult, FilePath);
        }

        #endregion Override implementation of Task

        /// <summary>
        /// It is static so it can also be called without a task instance.
        /// </summary>
        public static void UpdateTestRunFile(TestResultElement testResult, string filePath)
        {
            var testRun = default(TestResultCollection);
            if(!File.Exists(filePath)) {
                testRun = new TestResultCollection();
            } else {
                testRun = TestResultCollection.Deserialize(filePath);
            }

            // SingleOrDefault throws InvalidOperationException if more than one stored entry
            // matches, so the file must hold at most one result per path, language and run number.
            TestResult test = testRun.SingleOrDefault(
			    inTestResult => inTestResult.TestFile.Path.Equals(testResult.Path)
				    && inTestResult.TestFile.Language.Equals(testResult.Language)
				    && inTestResult.TestRunNumber.Equals(testResult.TestRunNumber));

            if (test == null) {
                test = new TestResult();
			    // A new result needs its TestFile created before the Language and Path assignments
			    // below.
			    test.TestFile = new TestFile();
			    testRun.Add(test);
            }
            test.State = testResult.Result;
            test.LastRun = testResult.LastRun;
            test.StartTime = testResult.StartTime;
            test.EndTime = testResult.EndTime;
            test.TestFile.Language = testResult.Language;
            test.TestFile.Path = testResult.Path;
            // Only the file name is stored, so "out/run1.trx" becomes "run1.trx". When no results
            // file is given, an existing entry keeps its previous value.
            if(!string.IsNullOrEmpty(testResult.ResultsFile)) {
                test.ResultsFile = string.Format("{0}", Path.GetFileName(testResult.ResultsFile));
            }
            test.TestRunNumber = testResult.TestRunNumber;

            // The whole collection is rewritten, not just the changed entry.
            testRun.Serialize(filePath);
        }
    }
}
