namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using Fenlalio.CommonLibrary.Serialization;

    /// <summary>
    /// Result set for the Query PlatformExternalItemIntegrationErrorsById
    /// 
    /// </summary>
    public class PlatformExternalItemIntegrationErrorsByIdQueryResultSet : PlatformExternalItemIntegrationErrorsByIdQueryResultSetGenerated
    {
    }
}
