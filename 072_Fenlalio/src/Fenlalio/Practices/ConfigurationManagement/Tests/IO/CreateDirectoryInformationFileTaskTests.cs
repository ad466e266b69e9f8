/*
 * Tests how CreateDirectoryInformationFileTask gets its file service. The parameterless
 * constructor must supply an instance of FileService, the one-argument constructor must reject
 * null under the parameter name fileSvc, and otherwise it must keep the exact instance passed.
 * Teardown removes an Execute working directory after every test.
 */
using System;
using System.IO;
using CodeMadeSimple.Common;
using CodeMadeSimple.Common.Tests;
using NUnit.Framework;
using Moq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Practices.ConfigurationManagement.IO;
using Assert = NUnit.Framework.Assert;
using TestFixture = NUnit.Framework.TestFixtureAttribute;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.IO
{
	[TestFixtureAttribute]
	public class CreateDirectoryInformationFileTaskTests
	{
		/// <summary>
		/// The path is relative, so it resolves against the test run's current working directory.
		/// </summary>
		private const string EXECUTE_TESTS_DIR = "Execute";

		[Test]
		public void ConstructorNoArgs_SetsFileServiceInstance()
		{
			CreateDirectoryInformationFileTask task = new CreateDirectoryInformationFileTask();
			Assert.IsTrue(task.FileService is FileService);
		}

		[Test]
		public void ConstructorWithFileServiceArg_NullArgument_ThrowsArgumentNullException()
		{
			ExceptionAssert.AssertNullArgumentException("fileSvc", () => new CreateDirectoryInformationFileTask(null));
		}

		[Test]
		public void ConstructorWithFileServiceArg_ValidArgument_SetsFileServiceReference()
		{
			Mock<FileService> fileService = new Mock<FileService>(MockBehavior.Default);
			// AreSame checks reference identity, so a copy or wrapper of the mock would fail.
			Assert.AreSame(fileService.Object, new CreateDirectoryInformationFileTask(fileService.Object).FileService);
		}

		[TearDown]
		public void TearDown()
		{
			if( Directory.Exists(EXECUTE_TESTS_DIR) )
			{
				Directory.Delete(EXECUTE_TESTS_DIR, true);
			}
		}

	}
}
