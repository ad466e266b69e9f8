
/*
 * Empty IDummyService2 implementation with a parameterless constructor and no state.
 */
namespace Fenlalio.Practices.AOP.Tests
{
    public class DummyService2 : IDummyService2
    {
        public DummyService2()
        {
        }
    }
}
