/*
 * Exercises ExtendedCopyTask against real files and Windows symbolic links on disk. SetUp builds a
 * source directory holding two files, a file link to the first file and a directory link over the
 * whole source directory. Each test points the task at a single file, a target directory or a NAnt
 * file set, runs Execute and reads the destination back. Most checks concern whether linked
 * entries are copied as plain files or skipped, as switched by CopyReparsePoints. Two [TearDown]
 * methods delete the working directories afterwards.
 */
using System;
using System.IO;
using System.Linq;
using CodeMadeSimple.Common.Tests;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Interop;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;
using Core = NAnt.Core;
using Excludes = NAnt.Core.Types.FileSet;

namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
    /// <summary>
    /// All paths are relative, so they resolve against the process's current directory and the
    /// tests create and delete real entries there.
    /// </summary>
    [TestFixture]
    public class ExtendedCopyTaskTests
    {
        #region Fields

        private static string SOURCE_DIR_PATH = @".\ExtendedCopyTaskDir1";
        /// <summary>
        /// SetUp never creates this directory, so the first copy into it shows that the task
        /// creates the destination directory itself.
        /// </summary>
        private static string DEST_DIR_PATH = @".\ExtendedCopyTaskDir2";
        /// <summary>
        /// Directory link to SOURCE_DIR_PATH made in SetUp, so every source file is also reachable
        /// under this path.
        /// </summary>
        private static string SYMLINK_DIR_PATH = @".\LinkDir";

        private static string SOURCE_1_FILE_NAME = @"SourceFile1.txt";
        /// <summary>
        /// Static initializers run in textual order, so the fields this one combines must stay
        /// declared above it; moved below, they would still be null here and Path.Combine would
        /// throw.
        /// </summary>
        private static string SOURCE_1_FILE_PATH = Path.Combine(SOURCE_DIR_PATH, SOURCE_1_FILE_NAME);
        private static string SOURCE_1_FILE_CONTENT = @"Contents of the source file";

        private static string DEST_FILE_PATH = Path.Combine(DEST_DIR_PATH, @"DestFile.txt");

        private static string SOURCE_2_FILE_NAME = @"SourceFile2.otherExtension";
        private static string SOURCE_2_FILE_PATH = Path.Combine(SOURCE_DIR_PATH, SOURCE_2_FILE_NAME);
        private static string SOURCE_2_FILE_CONTENT = @"Contents of the other source file";

        private static string SYMLINK_SOURCE_FILE_NAME = @"SourceFile1.lnk";
        private static string SYMLINK_SOURCE_FILE_PATH = Path.Combine(SOURCE_DIR_PATH, SYMLINK_SOURCE_FILE_NAME);
        /// <summary>
        /// The link resolves to SourceFile1.txt, so a copy that follows the link must hold the
        /// first file's text.
        /// </summary>
        private static string SYMLINK_SOURCE_FILE_CONTENT = SOURCE_1_FILE_CONTENT;
        private static string SYMLINK_DEST_FILE_PATH = Path.Combine(DEST_DIR_PATH, @"DestFile.lnk");

        private static string SYMLINK_INSIDE_SYMDIR_SOURCE_FILE_NAME = SOURCE_1_FILE_NAME;
        /// <summary>
        /// Names SourceFile1.txt through the directory link; the tests expect
        /// Junctions.IsReparsePoint to report this path as a reparse point even though no file link
        /// is involved.
        /// </summary>
        private static string SYMLINK_INSIDE_SYMDIR_SOURCE_FILE_PATH = Path.Combine(SYMLINK_DIR_PATH, SYMLINK_INSIDE_SYMDIR_SOURCE_FILE_NAME);
        private static string SYMLINK_INSIDE_SYMDIR_SOURCE_FILE_CONTENT = SOURCE_1_FILE_CONTENT;
        #endregion


        #region Fields for test 2
        /// <summary>
        /// Paths used only by ViewSymbolicLinkDiferences and CleanUp; they lie outside the
        /// directories that SetUp and TearDown handle.
        /// </summary>
        private static string SOURCE_FOLDER_PATH = @".\SourceFolder";
        private static string SOURCE_FILE_NAME = @"sourceFile.txt";
        private static string SOURCE_FILE_PATH = Path.Combine(SOURCE_FOLDER_PATH, SOURCE_FILE_NAME);

        /// <summary>
        /// File link created inside the test, pointing at SOURCE_FILE_PATH.
        /// </summary>
        private static string SYMLINK_SOURCE_FILE = @".\test.txt";

        private static string SYMLINK_DEST_PATH = @".\DestinationFolder";
        private static string SYMLINK_DEST_FILE_NAME = "test.txt";
        private static string SYMBOLICLINK_DEST_FILE_PATH = Path.Combine(SYMLINK_DEST_PATH, SYMLINK_DEST_FILE_NAME);

        /// <summary>
        /// Directory link to SOURCE_FOLDER_PATH; SYMBOLICLINK_SOURCE_FILE_PATH names the same
        /// sourceFile.txt through it.
        /// </summary>
        private static string SYMBOLICLINK_SOURCE_FOLDER = @".\LinkedFolder";
        private static string SIMLINK_SOURCE_FILE_NAME = @"sourceFile.txt";
        private static string SYMBOLICLINK_SOURCE_FILE_PATH = Path.Combine(SYMBOLICLINK_SOURCE_FOLDER, SIMLINK_SOURCE_FILE_NAME);
        #endregion
        #region TESTS
        #region Additional test attributes

        /// <summary>
        /// Runs before every test. Both files are written before the links are made, because the
        /// links point at them; the third CreateSymbolicLink argument is false for the file link
        /// and true for the directory link.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            Directory.CreateDirectory(ExtendedCopyTaskTests.SOURCE_DIR_PATH);
            using (StreamWriter writer = new StreamWriter(ExtendedCopyTaskTests.SOURCE_1_FILE_PATH))
            {
                writer.Write(ExtendedCopyTaskTests.SOURCE_1_FILE_CONTENT);
            }
            using (StreamWriter writer = new StreamWriter(ExtendedCopyTaskTests.SOURCE_2_FILE_PATH))
            {
                writer.Write(ExtendedCopyTaskTests.SOURCE_2_FILE_CONTENT);
            }
            Junctions.CreateSymbolicLink(ExtendedCopyTaskTests.SYMLINK_SOURCE_FILE_PATH, ExtendedCopyTaskTests.SOURCE_1_FILE_PATH, false);
            Junctions.CreateSymbolicLink(ExtendedCopyTaskTests.SYMLINK_DIR_PATH, ExtendedCopyTaskTests.SOURCE_DIR_PATH, true);
        }

        /// <summary>
        /// A second teardown, also called directly by ViewSymbolicLinkDiferences. It removes the
        /// destination folder and the plain source file of that test, while the source folder and
        /// the links it creates are not deleted here.
        /// </summary>
        [TearDown]
        public void CleanUp()
        {
            if (Directory.Exists(SOURCE_FILE_PATH))
            {
                Directory.Delete(SOURCE_FILE_PATH, recursive: true);
            }

            if (Directory.Exists(SYMLINK_DEST_PATH))
            {
                Directory.Delete(SYMLINK_DEST_PATH, recursive: true);
            }

            if (File.Exists(SOURCE_FILE_PATH))
            {
                File.Delete(SOURCE_FILE_PATH);
            }
        }
        #endregion Additional test attributes

        [Test]
        public void ViewSymbolicLinkDiferences()
        {
            var project = Helper.CreateDummyProject();
            // Clears leftovers from an earlier run before anything is created.
            CleanUp();
            var task = new ExtendedCopyTask
            {
                SourceFile = new FileInfo(SYMLINK_SOURCE_FILE),
                ToFile = new FileInfo(SYMBOLICLINK_DEST_FILE_PATH),
                Project = project
            };

            //Create source folder.. move a file in it and create the symbolic link folder
            Directory.CreateDirectory(SOURCE_FOLDER_PATH);
            Assert.IsTrue(Directory.Exists(SOURCE_FOLDER_PATH));

            var sourceFileContents = @"Initial";

            // Write to file...
            using (var strWriter = new StreamWriter(SOURCE_FILE_PATH))
            {
                strWriter.WriteLine(sourceFileContents);
            }

            Assert.IsTrue(File.Exists(SOURCE_FILE_PATH));

            //Create symbolic link
            Junctions.CreateSymbolicLink(SYMLINK_SOURCE_FILE, SOURCE_FILE_PATH, false);

            Assert.IsTrue(File.Exists(SYMLINK_SOURCE_FILE));

            //Excute the task
            task.Execute();

            // The source is read through its real path and the copy through the destination, so
            // equality shows that the task followed the link and wrote the target's content.
            var sourceFileCont = File.ReadAllText(SOURCE_FILE_PATH);
            var fileCont = File.ReadAllText(SYMBOLICLINK_DEST_FILE_PATH);

            Assert.IsTrue(String.Equals(sourceFileCont, fileCont));

            // Opens a file and appends a string at the end of it
            using (FileStream strWriter = new FileStream(SOURCE_FILE_PATH, FileMode.Append, FileAccess.Write))
            {
                // Appending "_edited" makes the second run overwrite an existing destination with
                // newer content; the equality check below fails if the old copy is kept.
                StreamWriter sw = new StreamWriter(strWriter);
                sw.Write("_edited");
                sw.Close();
            }

            task.SourceFile = new FileInfo(SYMLINK_SOURCE_FILE);
            task.ToFile = new FileInfo(SYMBOLICLINK_DEST_FILE_PATH);
            //Excute the task again
            task.Execute();

            sourceFileCont = File.ReadAllText(SOURCE_FILE_PATH);
            fileCont = File.ReadAllText(SYMBOLICLINK_DEST_FILE_PATH);

            Assert.IsTrue(String.Equals(sourceFileCont, fileCont));

            //Cleanup
            CleanUp();

            //Now try with a symbolic link of a folder..
            sourceFileContents = @"InitialV2";
            // Second part: the source is now named through the directory link LinkedFolder instead
            // of a file link.
            task.SourceFile = new FileInfo(SYMBOLICLINK_SOURCE_FILE_PATH);
            task.ToFile = new FileInfo(SYMBOLICLINK_DEST_FILE_PATH);


            //Create symbolic link
            Junctions.CreateSymbolicLink(SYMBOLICLINK_SOURCE_FOLDER, SOURCE_FOLDER_PATH, true);

            Assert.IsTrue(Directory.Exists(SYMBOLICLINK_SOURCE_FOLDER));

            // Write to file...
            using (var strWriter = new StreamWriter(SYMBOLICLINK_SOURCE_FILE_PATH))
            {
                // CleanUp deleted sourceFile.txt just above, so writing through the link recreates
                // it inside SourceFolder.
                strWriter.WriteLine(sourceFileContents);
            }

            //Excute the task
            task.Execute();

            // Unlike the first part, the source is read through the link path here.
            sourceFileCont = File.ReadAllText(SYMBOLICLINK_SOURCE_FILE_PATH);
            fileCont = File.ReadAllText(SYMBOLICLINK_DEST_FILE_PATH);

            Assert.IsTrue(String.Equals(sourceFileCont, fileCont));

            // Opens a file and appends a string at the end of it
            using (FileStream strWriter = new FileStream(SYMBOLICLINK_SOURCE_FILE_PATH, FileMode.Append, FileAccess.Write))
            {
                StreamWriter sw = new StreamWriter(strWriter);
                sw.Write("_editedV2");
                sw.Close();
            }

            task.SourceFile = new FileInfo(SYMBOLICLINK_SOURCE_FILE_PATH);
            task.ToFile = new FileInfo(SYMBOLICLINK_DEST_FILE_PATH);
            //Excute the task again
            task.Execute();

            sourceFileCont = File.ReadAllText(SYMBOLICLINK_SOURCE_FILE_PATH);
            fileCont = File.ReadAllText(SYMBOLICLINK_DEST_FILE_PATH);

            Assert.IsTrue(String.Equals(sourceFileCont, fileCont));
        }

        [Test]
        public void CopyFileToFile()
        {
            var project = Helper.CreateDummyProject();
            var task = new ExtendedCopyTask
            {
                SourceFile = new FileInfo(SOURCE_1_FILE_PATH),
                ToFile = new FileInfo(DEST_FILE_PATH),
                Project = project
            };

            // Test task without symbolic links
            ExecuteTaskAndAssert(task, DEST_FILE_PATH, SOURCE_1_FILE_CONTENT);


            // Test task with symbolic links

            task.SourceFile = new FileInfo(SYMLINK_SOURCE_FILE_PATH);
            // DEST_DIR_PATH already exists from the first copy; the link's copy goes beside
            // DestFile.txt under its own name.
            task.ToFile = new FileInfo(SYMLINK_DEST_FILE_PATH);
            task.Project = project;

            ExecuteTaskAndAssert(task, SYMLINK_DEST_FILE_PATH, SYMLINK_SOURCE_FILE_CONTENT);

            // Together with the content check, these show that the link was followed: the
            // destination holds the target's text but is a regular file.
            Assert.IsTrue(Junctions.IsReparsePoint(SYMLINK_SOURCE_FILE_PATH),
                "The original file should be a symbolic link");
            Assert.IsFalse(Junctions.IsReparsePoint(SYMLINK_DEST_FILE_PATH),
                "The copied file should not be a symbolic link");


            // Test task with symbolic links but with copy reparse points set to false

            task.CopyReparsePoints = false;
            // The destination is deleted first because the file copied just above would otherwise
            // still exist and hide whether this run skipped it.
            Directory.Delete(DEST_DIR_PATH, true);
            task.Execute();

            Assert.IsFalse(File.Exists(SYMLINK_DEST_FILE_PATH), "Reparse points should not be copied");


            // Test task with a file in a symbolic directory

            task.SourceFile = new FileInfo(SYMLINK_INSIDE_SYMDIR_SOURCE_FILE_PATH);

            // LinkDir\SourceFile1.txt is an ordinary file seen through the directory link, yet it
            // counts as a reparse point, so CopyReparsePoints governs it too.
            Assert.IsTrue(File.Exists(SYMLINK_INSIDE_SYMDIR_SOURCE_FILE_PATH), "Link dir file should exist");
            Assert.IsTrue(Junctions.IsReparsePoint(SYMLINK_INSIDE_SYMDIR_SOURCE_FILE_PATH),
                "The link dir file should be a symbolic link");

            task.Execute();

            Assert.IsFalse(File.Exists(SYMLINK_DEST_FILE_PATH), "Reparse points should not be copied");

            // Test task with a file in a symbolic directory but with copy reparse points set to true

            task.CopyReparsePoints = true;
            // Only the flag changes; the source and destination stay the same as in the previous
            // run.
            task.Execute();

            Assert.IsTrue(File.Exists(SYMLINK_DEST_FILE_PATH), "Reparse points should be copied");

            Directory.Delete(DEST_DIR_PATH, true);
        }

        [Test]
        public void CopyFileToDir()
        {
            var project = Helper.CreateDummyProject();
            var task = new ExtendedCopyTask
            {
                SourceFile = new FileInfo(SOURCE_1_FILE_PATH),
                ToDirectory = new DirectoryInfo(DEST_DIR_PATH),
                Project = project
            };
            // With ToDirectory the copy keeps the source file name, so the expected path is the
            // destination directory plus SourceFile1.txt.
            string newFilePath = Path.Combine(DEST_DIR_PATH, SOURCE_1_FILE_NAME);

            ExecuteTaskAndAssert(task, newFilePath, SOURCE_1_FILE_CONTENT);
        }

        [Test]
        public void CopyFileSet()
        {
            var project = Helper.CreateDummyProject();
            var task = new ExtendedCopyTask
            {
                CopyFileSet = new Core.Types.FileSet(),
                ToDirectory = new DirectoryInfo(DEST_DIR_PATH)
            };
            task.CopyFileSet.BaseDirectory = new DirectoryInfo(SOURCE_DIR_PATH);
            // "*.*" matches all three entries SetUp put in the source directory: both files and
            // SourceFile1.lnk.
            task.CopyFileSet.IncludeElements = new[] { new Core.Types.FileSet.Include { Pattern = "*.*" } };
            task.Project = project;

            string newFilePath1 = Path.Combine(DEST_DIR_PATH, SOURCE_1_FILE_NAME);
            string newFilePath2 = Path.Combine(DEST_DIR_PATH, SOURCE_2_FILE_NAME);
            // The link is copied under its own name, with the .lnk extension.
            string newLinkFilePath = Path.Combine(DEST_DIR_PATH, SYMLINK_SOURCE_FILE_NAME);

            Assert.IsFalse(File.Exists(newFilePath1));
            Assert.IsFalse(File.Exists(newFilePath2));
            Assert.IsFalse(File.Exists(newLinkFilePath));

            task.Execute();

            AssertFile(newFilePath1, SOURCE_1_FILE_CONTENT);
            AssertFile(newFilePath2, SOURCE_2_FILE_CONTENT);
            AssertFile(newLinkFilePath, SYMLINK_SOURCE_FILE_CONTENT);

            Assert.IsTrue(Junctions.IsReparsePoint(SYMLINK_SOURCE_FILE_PATH),
                "The original file should be a symbolic link");
            Assert.IsFalse(Junctions.IsReparsePoint(newLinkFilePath),
                "The copied file should not be a symbolic link");

            // After each change to the patterns or the base directory, the test resets the file
            // set before running again so that the new selection is used.
            Directory.Delete(DEST_DIR_PATH, true);
            task.CopyFileSet.Reset();
            // Excluding *.txt drops SourceFile1.txt; SourceFile2.otherExtension and
            // SourceFile1.lnk still match.
            task.CopyFileSet.ExcludeElements = new[] { new Core.Types.FileSet.Exclude { Pattern = "*.txt" } };

            Assert.IsFalse(File.Exists(newFilePath1));
            Assert.IsFalse(File.Exists(newFilePath2));
            Assert.IsFalse(File.Exists(newLinkFilePath));

            task.Execute();

            Assert.IsFalse(File.Exists(newFilePath1), "Excluded file should not be copied");
            AssertFile(newFilePath2, SOURCE_2_FILE_CONTENT);
            AssertFile(newLinkFilePath, SYMLINK_SOURCE_FILE_CONTENT);

            Assert.IsTrue(Junctions.IsReparsePoint(SYMLINK_SOURCE_FILE_PATH),
                "The original file should be a symbolic link");
            Assert.IsFalse(Junctions.IsReparsePoint(newLinkFilePath),
                "The copied file should not be a symbolic link");

            // The patterns are unchanged, so no Reset; only the flag and the emptied destination
            // differ from the previous run.
            task.CopyReparsePoints = false;
            Directory.Delete(DEST_DIR_PATH, true);
            task.Execute();

            Assert.IsFalse(File.Exists(newFilePath1), "Excluded file should not be copied");
            AssertFile(newFilePath2, SOURCE_2_FILE_CONTENT);
            Assert.IsFalse(File.Exists(newLinkFilePath), "Reparse points should not be copied");


            // The same files are now selected through LinkDir. DEST_DIR_PATH is not deleted before
            // this run, so SourceFile2.otherExtension from the previous run is already there when
            // it is checked.
            task.CopyFileSet.BaseDirectory = new DirectoryInfo(SYMLINK_DIR_PATH);
            task.CopyFileSet.Reset();
            task.Execute();

            Assert.IsFalse(File.Exists(newFilePath1), "Excluded file should not be copied");
            AssertFile(newFilePath2, SOURCE_2_FILE_CONTENT);
            Assert.IsFalse(File.Exists(newLinkFilePath), "Reparse points should not be copied");


            // With the flag back on, SourceFile1.lnk is copied again as a regular file.
            task.CopyReparsePoints = true;
            task.CopyFileSet.Reset();
            task.Execute();

            Assert.IsFalse(File.Exists(newFilePath1), "Excluded file should not be copied");
            AssertFile(newFilePath2, SOURCE_2_FILE_CONTENT);
            AssertFile(newLinkFilePath, SYMLINK_SOURCE_FILE_CONTENT);
        }


        #region Helpers

        /// <summary>
        /// Asserts that the destination is absent first, so a leftover from an earlier step fails
        /// the test instead of passing it.
        /// </summary>
        private static void ExecuteTaskAndAssert(ExtendedCopyTask copyTask, string newFilePath, string originalContent)
        {
            Assert.IsFalse(File.Exists(newFilePath), "File should not exist before copy");

            copyTask.Execute();

            AssertFile(newFilePath, originalContent);
        }

        /// <summary>
        /// Reads the whole copy and compares it exactly with the expected text, so a truncated or
        /// extended copy fails.
        /// </summary>
        private static void AssertFile(string newFilePath, string originalContent)
        {
            Assert.IsTrue(File.Exists(newFilePath), "File should exist after copy");

            string newContent = null;

            using (var reader = new StreamReader(newFilePath))
            {
                newContent = reader.ReadToEnd();
            }

            Assert.AreEqual(originalContent, newContent, "File content should be the same");
        }
        #endregion Helpers

        /// <summary>
        /// The class has two [TearDown] methods and NUnit runs both after each test; this one
        /// removes the source directory, the directory link and the destination.
        /// </summary>
        [TearDown]
        public void TearDown()
        {
            if (Directory.Exists(SOURCE_DIR_PATH))
            {
                Directory.Delete(SOURCE_DIR_PATH, recursive: true);
            }

            if (Directory.Exists(SYMLINK_DIR_PATH))
            {
                Directory.Delete(SYMLINK_DIR_PATH, recursive: true);
            }

            if (Directory.Exists(DEST_DIR_PATH))
            {
                Directory.Delete(DEST_DIR_PATH, recursive: true);
            }
        }

        #endregion
    }
}
