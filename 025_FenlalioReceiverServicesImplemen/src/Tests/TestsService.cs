/*
 * Concrete Tests service; it adds nothing to TestsServiceGenerated.
 */
namespace Fenlalio.Receiver.Services.Implementation.Tests {
    public class TestsService : Fenlalio.Receiver.Services.Implementation.Tests.TestsServiceGenerated {

    }
}
