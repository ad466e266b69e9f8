
/*
 * Empty IDummyService1 implementation with a parameterless constructor and no state.
 */
namespace Fenlalio.Practices.AOP.Tests
{
    public class DummyService1 : IDummyService1
    {
        public DummyService1()
        {
        }
    }
}
