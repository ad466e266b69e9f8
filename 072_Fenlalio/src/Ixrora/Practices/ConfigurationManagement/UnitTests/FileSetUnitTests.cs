/*
 * Exercises TestFileSet.GetFiles against a real directory of five empty files, rebuilt before and
 * deleted after every test. Each test sets set-wide defaults (C# language, four runs), adds an
 * inline text-file wildcard and an exclude for one file, and sometimes adds inline entries for
 * single files with their own language and run count. The assertions check only how many files are
 * returned and that an overridden file appears once.
 */
using System;
using System.IO;
using System.Linq;
using Ixrora.Practices.ConfigurationManagement.Tests;
using NUnit.Framework;

namespace Ixrora.Practices.ConfigurationManagement.UnitTests
{
	[TestFixture]
	public class FileSetUnitTests
	{
		/// <summary>
		/// This is an absolute Windows path, and Init wipes and recreates it, so any existing
		/// content there is lost.
		/// </summary>
		private const string TEST_DIR_PATH = @"C:\TEMP\FileSet";

		[SetUp]
		public void Init()
		{
			// Deleting first makes each test start from the same five files, even if an earlier
			// run left the directory behind.
			if( Directory.Exists(TEST_DIR_PATH) )
			{
				Directory.Delete(TEST_DIR_PATH, true);
			}

			Directory.CreateDirectory(TEST_DIR_PATH);
			// Close releases the handle that File.Create returns, so teardown can delete the
			// files.
			File.Create(Path.Combine(TEST_DIR_PATH, "FirstFile.txt")).Close();
			File.Create(Path.Combine(TEST_DIR_PATH, "SecondFile.txt")).Close();
			File.Create(Path.Combine(TEST_DIR_PATH, "ThirdFile.txt")).Close();
			File.Create(Path.Combine(TEST_DIR_PATH, "ExcludedFile.txt")).Close();
			File.Create(Path.Combine(TEST_DIR_PATH, "FileSetOverride.cmd")).Close();
		}

		[TearDown]
		public void End()
		{
			if( Directory.Exists(TEST_DIR_PATH) )
			{
				Directory.Delete(TEST_DIR_PATH, true);
			}
		}

		[Test]
		public void GetFiles()
		{
			TestFileSet testFileSet = new TestFileSet();
			testFileSet.BaseDir = TEST_DIR_PATH;
			testFileSet.Language = TestFileLanguage.CSharp;
			testFileSet.NumberOfRuns = 4;
			testFileSet.Entries = new TestFileSetEntryCollection();
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Inline, Name = "*.txt" });
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Exclude, Name="ExcludedFile.txt" });

			testFileSet.GetFiles();

			Assert.IsNotNull(testFileSet.GetFiles());
			// Four text files match the wildcard, and removing the excluded one gives 3; the cmd
			// file matches no entry.
			Assert.AreEqual(3, testFileSet.GetFiles().Count);
		}

		[Test]
		public void GetFilesFileSetEntryPropertyOverrideAndUpdateExistingOne()
		{
			TestFileSet testFileSet = new TestFileSet();
			testFileSet.BaseDir = TEST_DIR_PATH;
			testFileSet.Language = TestFileLanguage.CSharp;
			testFileSet.NumberOfRuns = 4;
			testFileSet.Entries = new TestFileSetEntryCollection();
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Inline, Name = "*.txt" });
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Exclude, Name="ExcludedFile.txt" });
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Inline, Name="FileSetOverride.cmd", Language = TestFileLanguage.VB, NumberOfRuns = 1 });
			// The wildcard already matches FirstFile.txt, and the expected 4 means this entry
			// updates that file rather than adding a duplicate.
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Inline, Name="FirstFile.txt", Language = TestFileLanguage.VB, NumberOfRuns = 2 });

			testFileSet.GetFiles();

			Assert.IsNotNull(testFileSet.GetFiles());
			Assert.AreEqual(4, testFileSet.GetFiles().Count);
			Assert.AreEqual(1, testFileSet.GetFiles().Where(inFiles => inFiles.Path.Contains("FileSetOverride.cmd")).Count());
		}

		[Test]
		public void GetFilesFileSetEntryPropertyOverride()
		{
			TestFileSet testFileSet = new TestFileSet();
			testFileSet.BaseDir = TEST_DIR_PATH;
			testFileSet.Language = TestFileLanguage.CSharp;
			testFileSet.NumberOfRuns = 4;
			testFileSet.Entries = new TestFileSetEntryCollection();
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Inline, Name = "*.txt" });
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Exclude, Name="ExcludedFile.txt" });
			testFileSet.Entries.Add(new TestFileSetEntry { Mode = Common.FileSetEntryMode.Inline, Name="FileSetOverride.cmd", Language = TestFileLanguage.VB, NumberOfRuns = 1 });

			testFileSet.GetFiles();

			Assert.IsNotNull(testFileSet.GetFiles());
			// The 3 text files plus the cmd file added by its own inline entry give 4.
			Assert.AreEqual(4, testFileSet.GetFiles().Count);
			Assert.AreEqual(1, testFileSet.GetFiles().Where(inFiles => inFiles.Path.Contains("FileSetOverride.cmd")).Count());
		}

	}
}
