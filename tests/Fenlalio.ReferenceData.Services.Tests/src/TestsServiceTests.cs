// The ReferenceData tests service (TestsService, 074's ITestsService) as the service host creates it:
// the contract has only the health operations of IService.
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Tests;
using Fenlalio.ReferenceData.Services.Implementation.Tests;
using NUnit.Framework;

namespace Fenlalio.ReferenceData.Services.Tests
{
    [TestFixture]
    public class TestsServiceTests
    {
        [Test]
        public void AnswersPing()
        {
            ITestsService service = new TestsService();
            service.Ping(new PingRequestMessage());
        }
    }
}
