namespace Fenlalio.CommonLibrary.Entities.Configuration
{
    /// <summary>
    /// Kind of node a deployed application runs on.
    /// </summary>
    public enum NodeTypeEnum
    {
        Marketplace = 5,
        Community,
        BusinessLine,
        ManagementConsole,
        MDATests
    }
}
