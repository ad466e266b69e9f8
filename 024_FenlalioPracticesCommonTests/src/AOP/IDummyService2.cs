namespace Fenlalio.Practices.Common.Tests.AOP
{
    /// <summary>
    /// Empty service contract the locator tests look up by type.
    /// </summary>
    public interface IDummyService2
    {
    }
}
