/*
 * Unit test that checks Repository<T>.Ping against mocked Enterprise Library data-access objects.
 * The Database mock is put in place of the repository's database, and Moq's verifiable setups
 * assert that Ping does four things: fetches the "[dbo].[Ping]" stored-procedure command, adds one
 * input parameter, executes it and disposes the command.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Moq;
using NUnit.Framework;
using System.Data.Common;
using System.Data;
using Moq.Protected;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Practices.Common.Tests.Entities
{
	[TestFixture]
	public class RepositoryTests
	{
		/// <summary>
		/// Minimal concrete BaseEntity used to close the generic repository type; each override
		/// throws NotImplementedException if called.
		/// </summary>
		public class DummyEntity : BaseEntity
		{
			public override void Persist()
			{
				throw new NotImplementedException();
			}

			public override bool AutoMergeIsPossible(BaseEntity entityToMergeTo)
			{
				throw new NotImplementedException();
			}

			public override void MergeVersions(BaseEntity entityToMergeTo)
			{
				throw new NotImplementedException();
			}

			public override Repository GetRepository()
			{
				throw new NotImplementedException();
			}
		}

		public class DummyRepository : Repository<DummyEntity>
		{ }

		[TestCase(0)]
		[TestCase(1500)]
		[TestCase(999)]
		public void Ping_SleepGreaterThanZero_CallsStoredProcedureWithArguments(int sleep)
		{
			// Arrange
			var target = new DummyRepository();

			var dbProviderFactory = new Mock<DbProviderFactory>(MockBehavior.Default);
			// Moq forwards the extra arguments to the abstract Database constructor (connection
			// string, provider factory); default behaviour is loose, so members without a setup
			// return defaults.
			var db = new Mock<Database>(MockBehavior.Default, "String", dbProviderFactory.Object);
			target.Database = db.Object;

			var cmd = new Mock<DbCommand>(MockBehavior.Default);
			// Expects the protected Dispose(bool) to run with true, as DbCommand.Dispose() does;
			// cmd.Verify fails if the command is never disposed.
			cmd.Protected().Setup("Dispose", true).Verifiable();
			cmd.Setup(x => x.ToString()).Returns((string)null);
			db.Setup(x => x.GetStoredProcCommand("[dbo].[Ping]")).Returns(cmd.Object).Verifiable();

			// The value is the sleep in milliseconds formatted as a TimeSpan string, e.g. 1500
			// gives "00:00:01.5000000", 999 gives "00:00:00.9990000" and 0 gives "00:00:00". Moq
			// matches each argument by equality, so any other name, type, size or value leaves
			// this setup unmatched and db.Verify fails.
			db.Setup(x => x.AddParameter(cmd.Object, "Sleep", DbType.String, 0, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, new TimeSpan(0, 0, 0, 0, sleep).ToString())).Verifiable();
			db.Setup(x => x.ExecuteNonQuery(cmd.Object)).Returns(0).Verifiable();

			// Act
			target.Ping(sleep);

			// Assert
			db.Verify();
			cmd.Verify();
		}
	}
}
