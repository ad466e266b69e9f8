using NUnit.Framework;
using Fenlalio.Practices.AppFabric.Tests;

namespace Fenlalio.Practices.AppFabric.Mvc.Tests
{
    /// <summary>
    /// Inherits all cache setup from AppFabricBaseTest; declares no tests itself.
    /// </summary>
    public class AppFabricModelStorageTests : AppFabricBaseTest
    {
        public AppFabricModelStorageTests()
        {
        }
    }
}
