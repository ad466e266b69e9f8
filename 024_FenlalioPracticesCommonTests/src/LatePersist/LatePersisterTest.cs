/*
 * Tests LatePersister's synchronous and asynchronous writing of *.latepersist files into the
 * folder named by the LatePersistFolder app setting, then runs Persist and expects no *.nok files
 * afterwards. DeleteOldFiles runs before and after each test to empty that folder. The
 * asynchronous tests wait with fixed sleeps for background work to finish.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.Practices.Common.Tests.LatePersist
{
	[TestFixture]
	public class LatePersisterTest
	{
		/// <summary>
		/// A fixed seed gives the same execution times and names on every run.
		/// </summary>
		private Random _random = new Random(12343);
		/// <summary>
		/// Read when the fixture is constructed, so the LatePersistFolder setting must be present
		/// in the config file.
		/// </summary>
		private DirectoryInfo _dir = new DirectoryInfo(ConfigurationManager.AppSettings["LatePersistFolder"]);

		ServiceOperationCallLog CreateServiceOperationCallLog()
		{
			var m1 = new ServiceOperationCallLog();
			m1.ExecutionTime = _random.Next();
			m1.Name = "Common.AppProfiles.PlatformResourceMetaActionGetByCompanyCode" + m1.ExecutionTime;
			m1.UniqueId = Guid.NewGuid();
			// ExecutionUniqueId is given the same Guid as UniqueId.
			m1.ExecutionUniqueId = m1.UniqueId;
			return m1;
		}

		[SetUp]
		[TearDown]
		public void DeleteOldFiles()
		{
			// Deletes every file in the folder, of any extension, after a 10 ms pause.
			Thread.Sleep(10);
			var oldInfo = _dir.GetFiles("*.*");
			foreach (var fileInfo in oldInfo)
			{
				fileInfo.Delete();
			}
		}

		[Test]
		public void AddAsync_VerifyFile1()
		{
			var numberOfItemsInFile = 5000;
			// The setting (AppSettings is read-only) is saved to this assembly's config file, so the async
			// writer flushes after this many items; Mono reads it only from the next run on (default 100).
			var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			// Removing the key first means it ends up holding only the new value.
			config.AppSettings.Settings.Remove("LatePersistNumberOfItemsInAsyncFile");
			config.AppSettings.Settings.Add("LatePersistNumberOfItemsInAsyncFile", numberOfItemsInFile.ToString());
			config.Save(ConfigurationSaveMode.Modified);
			ConfigurationManager.RefreshSection("appSettings");

			var oldInfo = _dir.GetFiles("*.latepersist");
			var sw = Stopwatch.StartNew();
			Persister lp = new LatePersister();
			int i;
			for (i = 0; i < numberOfItemsInFile; i++)
			{
				lp.AddAsync(CreateServiceOperationCallLog());
			}
			sw.Stop();
			// Gives the background writer 200 ms before the folder is listed again.
			Thread.Sleep(200);
			var newInfo = _dir.GetFiles("*.latepersist");
			Console.WriteLine("#file" + oldInfo.Length + "->" + newInfo.Length);
			// The test passes if at least one new file appears.
			Assert.IsTrue(newInfo.Length > oldInfo.Count());
		}

		[Test]
		public void Add_VerifyFile1()
		{
			int numberOfItemsInFile = 1;
			var oldInfo = _dir.GetFiles("*.latepersist");
			var sw = Stopwatch.StartNew();
			LatePersister lp = new LatePersister();
			int i;
			for (i = 0; i < numberOfItemsInFile; i++)
			{
				// The three trailing arguments are passed as null.
				lp.Add(CreateServiceOperationCallLog(), null, null, null);
			}
			sw.Stop();
			var newInfo = _dir.GetFiles("*.latepersist");
			Console.WriteLine("#file" + oldInfo.Length + "->" + newInfo.Length);
			// No wait is needed here, because the synchronous Add has already written its file.
			Assert.IsTrue(newInfo.Length > oldInfo.Count());
		}

		[Test]
		public void AddAndPersist_1()
		{
			//using sync adding
			BaseEntityDeserializer.AddAssemblyTypes(typeof (BTLog));
			var eventLog = new EventLog("LogName", Environment.MachineName, "JobName");
			// These are plain method calls, so DeleteOldFiles does not run between them and their
			// files add up.
			Add_VerifyFile1();
			Add_VerifyFile1();
			Add_VerifyFile1();

			var dirInfo = _dir.GetFiles("*.latepersist");

			Assert.IsTrue(dirInfo.Length > 0);

			// The test judges success only by there being no *.nok files once Persist has
			// returned.
			LatePersister.Persist(default(ApplicationNamesEnum?), eventLog);
			//verify persist result
			var dirInfo1 = _dir.GetFiles("*.nok");

			Assert.IsTrue(dirInfo1.Length == 0);
		}

		[Test]
		public void AddAndPersist_Async1()
		{
			// Clears the registered type codes, then registers LatePersistableList's assembly
			// types before persisting.
			BaseEntityDeserializer.ClearTypeCodesList();
			BaseEntityDeserializer.AddAssemblyTypes(typeof (LatePersistableList));
			var eventLog = new EventLog("LogName", Environment.MachineName, "JobName");

			// Each call rewrites the config setting and queues 5000 items, so 15000 items go
			// through the async path in total.
			AddAsync_VerifyFile1();
			AddAsync_VerifyFile1();
			AddAsync_VerifyFile1();
			Thread.Sleep(200);
			LatePersister.Persist(default(ApplicationNamesEnum?), eventLog);
			//verify persist result
			var dirInfo = _dir.GetFiles("*.nok");
			Console.WriteLine("#nok file" + dirInfo.Length);
			Assert.IsTrue(dirInfo.Length == 0);
		}
	}
}
