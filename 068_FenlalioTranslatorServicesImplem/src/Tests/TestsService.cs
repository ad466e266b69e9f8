namespace Fenlalio.Translator.Services.Implementation.Tests
{
    using Fenlalio.CommonLibrary.Attributes;

    /// <summary>
    /// Service implementation class for managing various things.
    /// </summary>
    /// <remarks>    
    /// <para>
    /// Generated on: 2015-06-04 09:01:46Z.
    /// Generator: frameworkcodegenerator version: 2.0.613.0.
    /// </para>    
    /// </remarks>
    public class TestsService : TestsServiceGenerated
    {
    }
}
