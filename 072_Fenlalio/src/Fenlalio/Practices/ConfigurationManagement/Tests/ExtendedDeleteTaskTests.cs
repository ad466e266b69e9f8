/*
 * Checks that ExtendedDeleteTask does not follow Windows directory symbolic links. Each test
 * writes one file into a real directory, creates a directory link to it, then runs the task on a
 * single file, a NAnt file set or a whole directory. A file reached through a link must survive
 * while the same file named by its real path is deleted, and a link directory is removed without
 * touching the files it points to. TearDown deletes the real directory and the link used by the
 * first two tests.
 */
using System.IO;
using NAnt.Core.Types;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Interop;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;
using CodeMadeSimple.Common.Tests;

namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
    [TestFixture]
    public class ExtendedDeleteTaskTests
    {
        #region Constants
        private const string DIR_PATH = "ExtendedDeleteTask";
        /// <summary>
        /// Name of the directory link that the first two tests create over DIR_PATH.
        /// </summary>
        private const string SYM_LINK_DIR_PATH = "ExtendedDeleteTaskSymLink";
        #endregion Constants


        #region Test Life Cycle

        [TearDown]
        public void TearDown()
        {
            //Delete the existing directories (if any)
            if (Directory.Exists(DIR_PATH))
            {
                Directory.Delete(DIR_PATH, recursive: true);
            }

            if (Directory.Exists(SYM_LINK_DIR_PATH))
            {
                Directory.Delete(SYM_LINK_DIR_PATH);
            }
        }

        #endregion Test Life Cycle

        #region Tests


        [Test]
        public void Execute_IgnoreFilesInSymbolicLinkDirs_File()
        {
            var fileInOriginalPath = Path.Combine(DIR_PATH, "TestFile.txt");

            var project = Helper.CreateDummyProject();

            Directory.CreateDirectory(DIR_PATH);

            using (StreamWriter writer = new StreamWriter(fileInOriginalPath))
            {
                writer.WriteLine("Something to read");
            }

            var fileInSymLinkPath = Path.Combine(SYM_LINK_DIR_PATH, "TestFile.txt");

            // The link is made after the file is written, so the same file is reachable under both
            // paths.
            Junctions.CreateSymbolicLink(SYM_LINK_DIR_PATH, DIR_PATH, true);

            AssertFile.Exists(fileInSymLinkPath);

            using (StreamReader reader = new StreamReader(fileInSymLinkPath))
            {
                // WriteLine ends the text with Environment.NewLine, and the expected value assumes
                // this is "\r\n", as on Windows.
                Assert.AreEqual("Something to read\r\n", reader.ReadToEnd());
            }

            var task = new ExtendedDeleteTask
            {
                Project = project,
                File = new FileInfo(fileInSymLinkPath)
            };
            // The task gets the path through the link, so the file must remain under both names
            // afterwards.
            task.Execute();

            AssertFile.Exists(fileInSymLinkPath);
            AssertFile.Exists(fileInOriginalPath);

            task.File = new FileInfo(fileInOriginalPath);
            // Deleting through the real path also makes the link path disappear, since both name
            // the same file.
            task.Execute();

            AssertFile.DoesNotExist(fileInSymLinkPath);
            AssertFile.DoesNotExist(fileInOriginalPath);
        }

        [Test]
        public void Execute_IgnoreFilesInSymbolicLinkDirs_FileSet()
        {
            var fileInOriginalPath = Path.Combine(DIR_PATH, "TestFile.txt");

            var project = Helper.CreateDummyProject();

            Directory.CreateDirectory(DIR_PATH);

            using (StreamWriter writer = new StreamWriter(fileInOriginalPath))
            {
                writer.WriteLine("Something to read");
            }

            var fileInSymLinkPath = Path.Combine(SYM_LINK_DIR_PATH, "TestFile.txt");

            Junctions.CreateSymbolicLink(SYM_LINK_DIR_PATH, DIR_PATH, true);

            AssertFile.Exists(fileInSymLinkPath);

            using (StreamReader reader = new StreamReader(fileInSymLinkPath))
            {
                Assert.AreEqual("Something to read\r\n", reader.ReadToEnd());
            }

            var task = new ExtendedDeleteTask
            {
                Project = project,
                DeleteFileSet = new FileSet()
            };
            // The base directory is the link, so every match lies inside a linked directory and
            // must be left alone.
            task.DeleteFileSet.BaseDirectory = new DirectoryInfo(SYM_LINK_DIR_PATH);
            var inclue = new FileSet.Include();
            task.DeleteFileSet.IncludeElements = new[] { new FileSet.Include { Pattern = "**.*" } };

            task.Execute();

            AssertFile.Exists(fileInSymLinkPath);
            AssertFile.Exists(fileInOriginalPath);

            task.DeleteFileSet.BaseDirectory = new DirectoryInfo(DIR_PATH);
            // Reset follows the change of base directory, so the next run selects files under the
            // real directory, which are then deleted.
            task.DeleteFileSet.Reset();
            task.Execute();

            AssertFile.DoesNotExist(fileInSymLinkPath);
            AssertFile.DoesNotExist(fileInOriginalPath);
        }

        [Test]
        public void Execute_DirectoryIsASymLink_DeleteDirectoryWithoutDeletingOriginalFiles()
        {
            var fileInOriginalPath = Path.Combine(DIR_PATH, "TestFile.txt");

            Directory.CreateDirectory(DIR_PATH);

            using (StreamWriter writer = new StreamWriter(fileInOriginalPath))
            {
                writer.WriteLine("Something to read");
            }


            var originalDir = DIR_PATH;
            var symLinkDir = "SymLinkDir";

            // The link sits beside the real directory, and the task is pointed at the link itself.
            Junctions.CreateSymbolicLink(symLinkDir, originalDir, true);

            var project = Helper.CreateDummyProject();

            var task = new ExtendedDeleteTask
            {
                Project = project,
                Directory = new DirectoryInfo(symLinkDir)
            };
            task.Execute();

            // The link directory is gone while the file in its target remains, so the task removed
            // the link without emptying its target.
            Assert.IsTrue(File.Exists(fileInOriginalPath));
            Assert.IsFalse(Directory.Exists(symLinkDir));
        }


        [Test]
        public void Execute_DirectoryHasADirectorySymLink_DeleteSymLinkDirectoryWithoutDeletingOriginalFiles()
        {
            var fileInOriginalPath = Path.Combine(DIR_PATH, "TestFile.txt");

            Directory.CreateDirectory(DIR_PATH);

            using (StreamWriter writer = new StreamWriter(fileInOriginalPath))
            {
                writer.WriteLine("Something to read");
            }


            var normalDir = "NormalDir";
            Directory.CreateDirectory(normalDir);

            var originalDir = DIR_PATH;
            // The link is nested inside an ordinary directory, so the task meets it while deleting
            // that directory's contents.
            var symLinkDir = Path.Combine(normalDir, "SymLinkDir");

            Junctions.CreateSymbolicLink(symLinkDir, originalDir, true);

            var project = Helper.CreateDummyProject();

            var task = new ExtendedDeleteTask
            {
                Project = project,
                Directory = new DirectoryInfo(normalDir)
            };
            task.Execute();

            // normalDir and the nested link are both removed, while DIR_PATH and its file remain.
            Assert.IsTrue(File.Exists(fileInOriginalPath));
            Assert.IsFalse(Directory.Exists(normalDir));
            Assert.IsFalse(Directory.Exists(symLinkDir));
        }
        #endregion
    }
}
