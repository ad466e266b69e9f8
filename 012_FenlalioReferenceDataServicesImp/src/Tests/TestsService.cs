namespace Fenlalio.ReferenceData.Services.Implementation.Tests
{
    /// <summary>
    /// Adds no members; all behaviour is inherited from TestsServiceGenerated.
    /// </summary>
    public class TestsService : TestsServiceGenerated
    {
        /// <summary>
        /// Public parameterless constructor lets the service host create instances.
        /// </summary>
        public TestsService()
            : base()
        {
        }
    }
}
