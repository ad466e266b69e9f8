namespace Fenlalio.Translator.Services.Implementation.Core
{
    /// <summary>
    /// Service implementation class for the Core operations of the Translator (the class a
    /// CoreService.svc names; the operations are in CoreServiceGenerated).
    /// </summary>
    public class CoreService : CoreServiceGenerated
    {
    }
}
