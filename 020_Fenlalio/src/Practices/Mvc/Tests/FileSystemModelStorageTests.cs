/*
 * NUnit tests for FileSystemModelPersister construction. Each test gets a fresh
 * FileSystemModelStorageTests folder, relative to the working directory, which SetUp creates and
 * TearDown deletes recursively.
 */
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using System.IO;
using CodeMadeSimple.Common.Tests;

namespace Fenlalio.Practices.Mvc.Tests
{
    [TestFixture]
    public class FileSystemModelStorageTests
    {
        #region TestClassVars

        private static readonly string PERSISTENCE_FOLDER = "FileSystemModelStorageTests";

        #endregion
        #region SetUp/TearDown

        [SetUp]
        public void SetUp()
        {
            Directory.CreateDirectory(PERSISTENCE_FOLDER);
        }

        [TearDown]
        public void TearDown()
        {
            // The Exists check keeps TearDown from throwing if the folder is already gone.
            if (Directory.Exists(PERSISTENCE_FOLDER))
                Directory.Delete(PERSISTENCE_FOLDER, true);
        }
        #endregion
        #region Tests

        [Test]
        public void Constructor_NonExistentPersistenceFolder_ThrowsDirectoryNotFoundException()
        {
            // Passing a folder name that does not exist is expected to throw
            // DirectoryNotFoundException.
            ExceptionAssert.Throws<DirectoryNotFoundException>(() =>
            new FileSystemModelPersister("NonExistentFolder", true),
            "The persistence folder \"NonExistentFolder\" used by the FileSystemModelStorage was not found!");
        }

        #endregion
    }
}
