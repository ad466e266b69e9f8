namespace Fenlalio.CommonLibrary.SOA
{
    /// <summary>
    /// Error codes of an external integration, carried by ConnectException.
    /// </summary>
    public enum ExternalIntegrationErrorCodes
    {
    }
}
