/*
 * NUnit tests for the Junctions interop helpers: creating symbolic links to files and directories,
 * detecting reparse points, and reading a link's target. SetUp creates TestDir before each test,
 * and TearDown recursively removes both TestDir and the TestLink directory link. The tests create
 * real links in the working directory.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using CodeMadeSimple.Common.Tests;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Interop;

namespace Fenlalio.Practices.Common.Tests
{
	[TestFixture]
	public class JunctionsTests
	{
		/// <summary>
		/// Relative paths under the working directory, shared by SetUp, TearDown and the tests.
		/// </summary>
		private static string TEST_DIR_PATH = "TestDir";
		private static string TEST_LINK_DIR_PATH = "TestLink";

		[SetUp]
		public void SetUp()
		{
			Directory.CreateDirectory(TEST_DIR_PATH);			
		}

		[TearDown]
		public void TearDown()
		{
			if (Directory.Exists(TEST_DIR_PATH))
			{
				Directory.Delete(TEST_DIR_PATH, true);
			}
			if (Directory.Exists(TEST_LINK_DIR_PATH))
			{
				Directory.Delete(TEST_LINK_DIR_PATH, true);
			}
		}


		[Test]
		public void CreateSymbolicLinkAndIsReparsePoint()
		{
			var originalFilePath = Path.Combine(TEST_DIR_PATH, "Afile.extension");
			var content = "The content of the file";
			using (var sw = new StreamWriter(originalFilePath))
			{
				sw.Write(content);
			}

			//
			// Create a symbolic link to a file
			//
			var linkFilePath = Path.Combine(TEST_DIR_PATH, "Alink.lnk");
			Assert.IsFalse(File.Exists(linkFilePath), "Link should not exist before creation");
			// The last argument is false for a file link; the directory link further down passes
			// true.
			Junctions.CreateSymbolicLink(linkFilePath, originalFilePath, false);
			Assert.IsTrue(File.Exists(linkFilePath), "Link should have been created.");
			Assert.IsFalse(Junctions.IsReparsePoint(originalFilePath), "Original file should not be a symbolic link");
			Assert.IsTrue(Junctions.IsReparsePoint(linkFilePath), "Should be flagged as a symbolic link");
			// Reading through the link returns the original text, so the link resolves to the
			// target file.
			var symlinkContent = ReadFileContent(linkFilePath);
			Assert.AreEqual(content, symlinkContent, "Should point to the original content");
			// Removing the file link leaves only the original file in TestDir, which the later
			// count of one depends on.
			File.Delete(linkFilePath);

			
			//
			// Create a symbolic link to a directory
			//
			Assert.IsFalse(Directory.Exists(TEST_LINK_DIR_PATH));
			// TestLink becomes a directory link whose target is TestDir.
			Junctions.CreateSymbolicLink(TEST_LINK_DIR_PATH, TEST_DIR_PATH, true);
			Assert.IsTrue(Directory.Exists(TEST_LINK_DIR_PATH), "Link to directory should have been created");
			Assert.IsFalse(Junctions.IsReparsePoint(TEST_DIR_PATH), "Original dir should not be a reparse point");
			Assert.IsTrue(Junctions.IsReparsePoint(TEST_LINK_DIR_PATH), "Link dir should be a reparse point");
			
			// The two arrays are paired by index, so both listings must return their entries in
			// the same order.
			var origFiles = new DirectoryInfo(TEST_DIR_PATH).GetFiles();
			var linkedFiles = new DirectoryInfo(TEST_LINK_DIR_PATH).GetFiles();
			Assert.AreEqual(1, origFiles.Length, "The original file and the link file should exist in the original dir");
			Assert.AreEqual(origFiles.Length, linkedFiles.Length, "The link dir should also \"have\" the original file");
			for (int i = 0; i < origFiles.Length; i++)
			{
				var origFile = origFiles[i];
				var linkedFile = linkedFiles[i];
				Assert.AreNotEqual(origFile.FullName, linkedFile.FullName, "The original dir file and the link dir "
				                                                           + "file path should not be the same");
				var origFileContent = ReadFileContent(origFile.FullName);
				var linkedFileContent = ReadFileContent(linkedFile.FullName);
				Assert.AreEqual(origFileContent, linkedFileContent, "Original file and link file content should be the same!");
				Assert.IsFalse(Junctions.IsReparsePoint(origFile.FullName), "Original dir file should not be a reparse point");
				// A file reached through the linked directory's path is reported as a reparse
				// point, even though the original path to the same file is not.
				Assert.IsTrue(Junctions.IsReparsePoint(linkedFile.FullName), "Link dir file should not be a reparse point");
			}
		}

		[Test]
		public void IsReparsePoint_ConcurrentAccess_DoesNotThrowException()
		{
			var filePath = Path.Combine(TEST_DIR_PATH, "SomeFilePath.txt");
			var fileInfo = new FileInfo(filePath);
			// The stream stays open while IsReparsePoint runs, so the check must work on a file
			// another handle is writing.
			using (var fs = fileInfo.Create())
			{
				var bytes = Encoding.Default.GetBytes("Something");
				fs.Write(bytes, 0, bytes.Length);
				Assert.IsFalse(Junctions.IsReparsePoint(filePath));
			}
		}

		[Test]
		public void GetReparsePoint_SymLinkIsFile_ReturnsExpectedValue()
		{
			var filePath = Path.Combine(TEST_DIR_PATH, "SomeFilePath.txt");
			var symFilePath = Path.Combine(TEST_DIR_PATH, "SomeFilePathLink.txt");
			var fileInfo = new FileInfo(filePath);
			using (var fs = fileInfo.Create())
			{
				var bytes = Encoding.Default.GetBytes("Something");
				fs.Write(bytes, 0, bytes.Length);
			}
			Junctions.CreateSymbolicLink(symFilePath, filePath, false);
			// The result is cast to LinkReparsePointInfo, and its Target is an absolute path,
			// which is why the relative filePath goes through GetFullPath.
			var info = (LinkReparsePointInfo)Junctions.GetReparsePoint(symFilePath);
			Assert.AreEqual(Path.GetFullPath(filePath), info.Target);

		}


		[Test]
		public void GetReparsePoint_ConcurrentAccess_ThrowsExceptionAboutNotBeingASymbolicLink()
		{
			var filePath = Path.Combine(TEST_DIR_PATH, "SomeFilePath.txt");
			var fileInfo = new FileInfo(filePath);
			using (var fs = fileInfo.Create())
			{
				var bytes = Encoding.Default.GetBytes("Something");
				fs.Write(bytes, 0, bytes.Length);
				// For a plain file that is still open, GetReparsePoint must throw a COMException,
				// and its message text is compared exactly.
				ExceptionAssert.Throws<COMException>(
					() => Junctions.GetReparsePoint(filePath),
					"The file or directory is not a reparse point. (Exception from HRESULT: 0x80071126)");
			}
		}

		/// <summary>
		/// Reads the whole file as text; when the path is a link, opening it reads the target's
		/// content.
		/// </summary>
		private static string ReadFileContent(string linkFilePath)
		{
			string symlinkContent = null;
			using (var sr = new StreamReader(linkFilePath))
			{
				symlinkContent = sr.ReadToEnd();
			}
			return symlinkContent;
		}
	}
}
