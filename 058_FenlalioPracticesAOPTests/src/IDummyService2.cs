
namespace Fenlalio.Practices.AOP.Tests
{
    /// <summary>
    /// Empty service contract the locator tests look up by its full name.
    /// </summary>
    public interface IDummyService2
    {
    }
}
