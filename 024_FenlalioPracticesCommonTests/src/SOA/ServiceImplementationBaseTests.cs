/*
 * Drives ServiceImplementationBase.Ping with combinations of nullable BESleep, DBSleep and GoToDB
 * values. A mock repository goes into the static BTLogGenerated.Repository, and a verifiable Ping
 * expectation is set only when GoToDB is true. The thread manager mock is handed to Ping directly
 * as an argument.
 */
using System;
namespace Fenlalio.Practices.Common.Tests.SOA
{
	using Moq;
	using NUnit.Framework;
	using Fenlalio.CommonLibrary.Entities.Logging;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Threading;

	[TestFixture]
	public class ServiceImplementationBaseTests
	{
		[TestCase(null, null, false)]
		[TestCase(null, 100, false)]
		[TestCase(null, 100, null)]
		[TestCase(0, null, true)]
		[TestCase(100, 100, true)]
		[TestCase(null, 100, true)]
		[TestCase(null, null, true)]
		[TestCase(null, null, null)]
		public void Ping_ValidArguments_Succeeds (int? beSleep, int? dbSleep, bool? goToDB)
		{
			// Arrange
			var request = new PingRequestMessage {
				BESleep = beSleep,
				DBSleep = dbSleep,
				GoToDB = goToDB
			};

			var mockLogRepo = new Mock<BTLogRepository>();
			// When GoToDB is null or false there is no verifiable setup, so Verify passes as long
			// as Ping does not throw.
			if (goToDB.HasValue && goToDB.Value)
			{
				// A null DBSleep is expected as 0: the case (0, null, true) expects Ping(0), and
				// (100, 100, true) expects Ping(100).
				mockLogRepo
					.Setup(x => x.Ping(
						dbSleep == null
							? 0
							: dbSleep.Value)
					)
					.Verifiable();
			}
			BTLogGenerated.Repository = mockLogRepo.Object;

			var mockThreadManager = new Mock<IThreadManager>();
			if (beSleep.HasValue && beSleep.Value > 0)
			{
				// This setup is not marked verifiable, so the sleep call is allowed but never
				// checked.
				mockThreadManager.Setup(x => x.Sleep(
					beSleep.Value));
			}

			ServiceImplementationBase sib = new ServiceImplementationBase();

			// Act
			sib.Ping(mockThreadManager.Object, request);

			// Assert
			mockLogRepo.Verify();
		}
	}
}
