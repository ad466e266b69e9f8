namespace Fenlalio.Translator.Services.Implementation.Common
{
    /// <summary>
    /// The Translator's common service, as the host creates it; behaviour comes from the generated base.
    /// </summary>
    public class CommonService : CommonServiceGenerated
    {
    }
}
