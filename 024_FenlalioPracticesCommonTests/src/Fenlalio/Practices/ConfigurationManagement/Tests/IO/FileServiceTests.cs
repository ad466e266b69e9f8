/*
 * NUnit fixture that checks FileService's argument validation and its success paths against real
 * files in folders under the working directory. SetUp creates the UpdateFileMap folder before
 * every test, and TearDown deletes both test folders recursively, so each test starts from a known
 * state. The validation tests compare exact exception messages built by the helper formatters, so
 * any change to FileService's wording needs matching changes to those helpers. The
 * directory-information success test applies the same checks to the returned object and to the one
 * read back from the written map file.
 */
using System;
using System.IO;
using NUnit.Framework;
using System.Collections.Generic;
using System.Linq;
using CodeMadeSimple.Common.Tests;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.Practices.ConfigurationManagement.IO;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.IO
{
	[TestFixture]
	public class FileServiceTests
	{
		/// <summary>
		/// Relative folder under the working directory, created only by the GetFileVersion success
		/// test and removed by TearDown.
		/// </summary>
		private const string GET_FILE_VERSION_TEST_DIR = "GetFileVersion";
		/// <summary>
		/// SetUp creates this folder before every test, so tests that need an existing base
		/// directory get past the existence check and reach the later checks on files.
		/// </summary>
		private const string CREATE_DIR_INFO_FILE_TEST_DIR = "UpdateFileMap";

		#region GetFileVersion - public string GetFileVersion(string filePath)

		[Test]
		public void GetFileVersion_NullPathArgument_ThrowsArgumentNullException()
		{
			var svc = new FileService();
			ExceptionAssert.AssertNullArgumentException("filePath", () => svc.GetFileVersion(null));
		}

		[Test]
		public void GetFileVersion_EmptyStringPathArgument_ThrowsEmptyStringArgumentException()
		{
			var svc = new FileService();
			ExceptionAssert.AssertEmptyStringArgumentException("filePath", () => svc.GetFileVersion(string.Empty));
		}

		[Test]
		public void GetFileVersion_FileDoesNotExist_ThrowsFileNotFoundException()
		{
			var svc = new FileService();
			// Two different names are tried, so the assertion shows that the message embeds the
			// path passed in rather than fixed text.
			ExceptionAssert.Throws<FileNotFoundException>(() => svc.GetFileVersion("NonExistentFile"), GetFileNotFoundMessage("NonExistentFile"));
			ExceptionAssert.Throws<FileNotFoundException>(() => svc.GetFileVersion("AnotherNonExistent"), GetFileNotFoundMessage("AnotherNonExistent"));
		}

		[Test]
		public void GetFileVersion_ValidArguments_Succeeds()
		{
			Directory.CreateDirectory(GET_FILE_VERSION_TEST_DIR);
			
			//
			// The file version should just be a formatted write time of a file
			// So initially it should be the write time
			//
			var filePath = Path.Combine(GET_FILE_VERSION_TEST_DIR, "TestFile1");
			// The using block closes the new empty file at once, so FileInfo and FileService can
			// read it and TearDown can delete it.
			using (File.Create(filePath)) {}
			var fileInfo = new FileInfo(filePath);

			var svc = new FileService();
			// The expected version is LastWriteTime.Ticks written as a decimal string, using the
			// local time that FileInfo reports.
			Assert.AreEqual(fileInfo.LastWriteTime.Ticks.ToString(), svc.GetFileVersion(filePath), "The file version should the last write time ticks");

			//
			// Next test that after changing the write time we get a different version
			//
			fileInfo.LastWriteTime = fileInfo.LastWriteTime.AddDays(1);
			// After the write time is moved one day ahead, the version must change with it, which
			// shows the value is read from the file on every call.
			Assert.AreEqual(fileInfo.LastWriteTime.Ticks.ToString(), svc.GetFileVersion(filePath), "The file version should the last write time ticks");
		}

		#endregion GetFileVersion - public string GetFileVersion(string filePath)

		#region CreateDirectoryInformationFile - public void CreateDirectoryInformationFile(string mapFilePath, string baseDirectory, IEnumerable<string> files)

		[Test]
		public void CreateDirectoryInformationFile_NullMapFilePathArgument_ThrowsArgumentNullException()
		{
			var svc = new FileService();
			// Every argument is null, yet the error must name mapFilePath, so mapFilePath is
			// checked before the other arguments.
			ExceptionAssert.AssertNullArgumentException("mapFilePath", () => svc.CreateDirectoryInformationFile(null, null, null));
		}

		[Test]
		public void CreateDirectoryInformationFile_NullBaseDirectoryArgument_ThrowsArgumentNullException()
		{
			var svc = new FileService();
			// mapFilePath is valid here, so the next check in order, baseDirectory, is the one
			// that must fail.
			ExceptionAssert.AssertNullArgumentException("baseDirectory", () => svc.CreateDirectoryInformationFile("FilePath", null, null));
		}

		[Test]
		public void CreateDirectoryInformationFile_StringEmptyBaseDirectoryArgument_ThrowsArgumentNullException()
		{
			var svc = new FileService();
			ExceptionAssert.AssertEmptyStringArgumentException("baseDirectory", () => svc.CreateDirectoryInformationFile("FilePath", string.Empty, null));
		}

		[Test]
		public void CreateDirectoryInformationFile_BaseDirectoryArgumentDoesNotExist_ThrowsDirectoryNotFoundException()
		{
			var svc = new FileService();
			// A missing base directory gives a DirectoryNotFoundException whose message quotes the
			// directory exactly as it was passed.
			ExceptionAssert.Throws<DirectoryNotFoundException>(
				() => svc.CreateDirectoryInformationFile("FilePath", "NonExistentDirectory", null),
				GetBaseDirectoryDoesNotExistMessage("NonExistentDirectory"));
			ExceptionAssert.Throws<DirectoryNotFoundException>(
				() => svc.CreateDirectoryInformationFile("FilePath", "AnotherDirectory", null),
				GetBaseDirectoryDoesNotExistMessage("AnotherDirectory"));
		}

		private static string GetBaseDirectoryDoesNotExistMessage(string dir)
		{
			return string.Format("The base directory \"{0}\" does not exist!", dir);
		}

		[Test]
		public void CreateDirectoryInformationFile_NullFilesArgument_ThrowsArgumentNullException()
		{
			var svc = new FileService();
			// The base directory exists because SetUp created it, so the existence check passes
			// and the null check on files is reached.
			ExceptionAssert.AssertNullArgumentException("files", () => svc.CreateDirectoryInformationFile("FilePath", CREATE_DIR_INFO_FILE_TEST_DIR, null));
		}

		[Test]
		public void CreateDirectoryInformationFile_EmptyFilesArgument_ThrowsArgumentException()
		{
			var svc = new FileService();
			// An empty sequence is rejected with a plain ArgumentException, which is a different
			// case from a null sequence.
			ExceptionAssert.Throws<ArgumentException>(
				() => svc.CreateDirectoryInformationFile("FilePath", CREATE_DIR_INFO_FILE_TEST_DIR, new List<string>()),
				"The \"files\" argument cannot be empty!");
		}

		[Test]
		public void CreateDirectoryInformationFile_EmptyStringMapFilePathArgument_ThrowsEmptyStringArgumentException()
		{
			var svc = new FileService();
			// baseDirectory is also null here, yet the empty-string error for mapFilePath is
			// expected, so that check comes before any check on baseDirectory.
			ExceptionAssert.AssertEmptyStringArgumentException("mapFilePath", () => svc.CreateDirectoryInformationFile(string.Empty, null, null));
		}

		[Test]
		public void CreateDirectoryInformationFile_FileIsNotFromBaseDirectory_ThrowsArgumentException()
		{
			var svc = new FileService();
			var files = new List<string>();
			// This absolute path lies outside the relative base directory, and the expected
			// message quotes both the file and the base directory as passed.
			files.Add(@"C:\AnotherDirectory\File.ext");
			ExceptionAssert.Throws<ArgumentException>(
				() => svc.CreateDirectoryInformationFile("MapFilePath", CREATE_DIR_INFO_FILE_TEST_DIR, files),
				string.Format("The file \"{0}\" its not from the base directory \"{1}\"!", files.First(), CREATE_DIR_INFO_FILE_TEST_DIR));
		}

		[Test]
		public void CreateDirectoryInformationFile_ValidArguments_Succeeds()
		{
			// Builds the three empty files that inputFiles names, in the folders First,
			// First\SubDir1 and Second.
			CreateDirectoryInformationFileTestDir();

			var svc = new FileService();
			// The map file sits inside the base directory itself.
			var mapFilePath = Path.Combine(CREATE_DIR_INFO_FILE_TEST_DIR, "MapFile.xml");
			var baseDir = CREATE_DIR_INFO_FILE_TEST_DIR;
			// On Windows, "UpdateFileMap" combined with "First\\File1.ext1" gives
			// UpdateFileMap\First\File1.ext1.
			var inputFiles = new[] {
				Path.Combine(CREATE_DIR_INFO_FILE_TEST_DIR, "First\\File1.ext1"),
				Path.Combine(CREATE_DIR_INFO_FILE_TEST_DIR, "First\\SubDir1\\File1.ext1"),
				Path.Combine(CREATE_DIR_INFO_FILE_TEST_DIR, "Second\\File1.ext1")
			};

			AssertFile.DoesNotExist(mapFilePath);
			// The returned DirectoryInformation is checked before the file exists on disk is
			// asserted.
			AssertInfo(baseDir, svc.CreateDirectoryInformationFile(mapFilePath, baseDir, inputFiles));
			AssertFile.Exists(mapFilePath);

			// Reading the XML back and applying the same checks shows the file holds the same
			// entries the method returned.
			var info = DirectoryInformation.Deserialize(mapFilePath);
			AssertInfo(baseDir, info);
		}

		/// <summary>
		/// Entry names must be relative to the base directory and keep input order, e.g.
		/// UpdateFileMap\First\SubDir1\File1.ext1 is stored as First\SubDir1\File1.ext1 at index 1.
		/// </summary>
		private static void AssertInfo(string baseDir, DirectoryInformation info)
		{
			Assert.AreEqual(3, info.Files.Count);
			Assert.AreEqual(@"First\File1.ext1", info.Files[0].Name);
			Assert.AreEqual(@"First\SubDir1\File1.ext1", info.Files[1].Name);
			Assert.AreEqual("Second\\File1.ext1", info.Files[2].Name);
		}

		#endregion CreateDirectoryInformationFile - public void CreateDirectoryInformationFile(string mapFilePath, string baseDirectory, IEnumerable<string> files)

		[SetUp]
		public void SetUp()
		{
			// Runs before every test in the fixture, including the validation tests.
			Directory.CreateDirectory(CREATE_DIR_INFO_FILE_TEST_DIR);
		}

		private static void CreateDirectoryInformationFileTestDir()
		{
			var dir1 = Path.Combine(CREATE_DIR_INFO_FILE_TEST_DIR, "First");
			Directory.CreateDirectory(dir1);
			var file1 = Path.Combine(dir1, "File1.ext1");
			using (File.Create(file1))
			{}
			var dir2 = Path.Combine(dir1, "SubDir1");
			Directory.CreateDirectory(dir2);
			var file2 = Path.Combine(dir2, "File1.ext1");
			using (File.Create(file2))
			{}
			var dir3 = Path.Combine(CREATE_DIR_INFO_FILE_TEST_DIR, "Second");
			Directory.CreateDirectory(dir3);
			var file3 = Path.Combine(dir3, "File1.ext1");
			using (File.Create(file3))
			{}
		}

		[TearDown]
		public void TearDown()
		{
			// Recursive delete removes the test files as well as the folder.
			if (Directory.Exists(GET_FILE_VERSION_TEST_DIR))
			{
				Directory.Delete(GET_FILE_VERSION_TEST_DIR, true);
			}
			if (Directory.Exists(CREATE_DIR_INFO_FILE_TEST_DIR))
			{
				Directory.Delete(CREATE_DIR_INFO_FILE_TEST_DIR, true);
			}
		}

		#region Utility Methods

		/// <summary>
		/// Must match FileService's not-found message word for word, because the assertions compare
		/// the full text.
		/// </summary>
		private static string GetFileNotFoundMessage(string filePath)
		{
			return string.Format("The file \"{0}\" was not found!", filePath);
		}

		#endregion
	}
}
