/*
 * Declares a class deriving from AppFabricBaseTest whose only member is an empty constructor.
 */
using NUnit.Framework;

namespace Fenlalio.Practices.AppFabric.Mvc.Tests
{
    public class AppFabricModelStorageTests : AppFabricBaseTest
    {
        /// <summary>
        /// The base class's parameterless constructor still runs implicitly before this body.
        /// </summary>
        public AppFabricModelStorageTests()
        {
        }
    }
}
