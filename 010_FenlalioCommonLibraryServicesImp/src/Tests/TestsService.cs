/*
 * Binds the generated tests service base to its contract interface, adding nothing.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Tests {
    public class TestsService : TestsServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Tests.ITestsService {
		public TestsService() : base() { }
	}
}
